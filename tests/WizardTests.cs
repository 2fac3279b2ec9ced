/*
 * Drives the upload wizard form end to end through the Wizard helper. Each test builds a fresh
 * Wizard, prepares an account, sets and photos with the Flickr library and XMLHelper, starts the
 * form, and clicks controls by name. It then checks the page index, message texts, browser URLs
 * and the XML store. An answer must be queued before the step that raises its message box, because
 * the Wizard's timer dequeues one per box and answers OK when the queue is empty. ToUploadPage is
 * the shared path to the third page, and Store with Column reads the store back in a fixed order.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using FlickrNet;
using Xunit;

namespace PhotoSurferUpload.Tests {
    /// <summary>
    /// Tests run one at a time because every Wizard deletes and reuses folders under the same HOME.
    /// </summary>
    public class WizardTests {
        [Fact]
        public void StartsOnTheAuthorizationPageAndCancelCloses() {
            using (Wizard w = new Wizard()) {
                Form form = w.Start();
                XtraTabControl tabs = w.Get<XtraTabControl>("TabCtrl");
                Assert.Equal("Upload to Flickr", form.Text);
                Assert.Equal(0, w.Page);
                // 320 is the first page's height; the theory below expects 505 once the set page
                // is shown.
                Assert.Equal(320, form.Height);
                // The selected page must fill the tab control's whole client area.
                Assert.Equal(tabs.ClientRectangle, tabs.SelectedTabPage.Bounds);
                Assert.NotNull(w.Get<PictureBox>("pictureBox1").Image);
                Assert.NotNull(form.Icon);
                Assert.Empty(w.Messages);
                w.Click("btnCancel");
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void AuthorizeThenContinueListsTheSetsAndSavesTheAccount() {
            using (Wizard w = new Wizard()) {
                Auth auth;
                Flickr flickr = Wizard.SignIn(out auth);
                Wizard.NewSet(flickr, "Holidays", "Sea");
                w.Start();
                w.Click("btnAuthorize");
                Assert.Equal("Continue", w.Get<Button>("btnAuthorize").Text);
                // The first click hands the browser one authorization URL asking write permission
                // with a frob, and relabels the button.
                Assert.Matches("^http://www.flickr.com/services/auth/\\?api_key=.*&perms=write&frob=\\w+$", w.BrowserUrls(1).Single());
                w.Click("btnAuthorize");
                Assert.Equal(1, w.Page);
                Assert.Equal(new[] { "Holidays", "Sea" }, w.Get<GridControl>("gridControl1").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                w.Form.Dispose();
                // The reopened form asks on Load whether to reuse the saved account, so No is
                // queued before Start.
                w.Answers.Enqueue(DialogResult.No);
                w.Start();
                w.Click("btnAuthorize");
                // Clearing Frobs and writing the store back with its schema makes the frob from
                // this Authorize click unknown, so Continue fails, returns to Authorize and shows
                // the "Invalid frob" message.
                DataSet store = Store();
                store.Tables["Frobs"].Clear();
                store.WriteXml(StorePath, XmlWriteMode.WriteSchema);
                w.Click("btnAuthorize");
                Assert.Equal(0, w.Page);
                Assert.Equal("Authorize", w.Get<Button>("btnAuthorize").Text);
                Assert.Equal(new[] { "Use the same Flick Account you used for the last Upload?", "Flickr has not authorized this program: Invalid frob" }, w.Messages);
            }
        }

        /// <summary>
        /// Reuse needs both Yes and a known token; for example Yes with "unknown" stays on page 0
        /// at height 320 with no sets listed.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, true, 1)]
        [InlineData(DialogResult.No, true, 0)]
        [InlineData(DialogResult.Yes, false, 0)]
        public void SavedAccountIsReusedOnlyWhenAcceptedAndKnown(DialogResult answer, bool knownToken, int page) {
            using (Wizard w = new Wizard()) {
                Auth auth;
                Flickr flickr = Wizard.SignIn(out auth);
                Wizard.NewSet(flickr, "Holidays", "");
                XMLHelper.SetFlickAttributes(knownToken ? auth.Token : "unknown", auth.User.UserId);
                w.Answers.Enqueue(answer);
                w.Start();
                // Only the reuse question appears; an unknown token raises no second box.
                Assert.Single(w.Messages);
                Assert.Equal(page, w.Page);
                Assert.Equal(page == 1 ? 505 : 320, w.Form.Height);
                // The page number doubles as the row count: one set listed on page 1, none on page
                // 0.
                Assert.Equal(page, w.Get<GridControl>("gridControl1").Items.Count);
            }
        }

        [Fact]
        public void NextRefusesAMissingOrUsedTitleAndAnEmptyList() {
            using (Wizard w = new Wizard()) {
                Auth auth;
                Flickr flickr = Wizard.SignIn(out auth);
                XMLHelper.SetFlickAttributes(auth.Token, auth.User.UserId);
                w.Answers.Enqueue(DialogResult.Yes);
                w.Start();
                // With no sets in the account, picking an existing set is refused, and so is a new
                // set with an empty name.
                w.Get<RadioButton>("rbtnSelectSet").Checked = true;
                w.Click("simpleButton2");
                w.Get<RadioButton>("rbtnNewSet").Checked = true;
                w.Click("simpleButton2");
                Assert.Equal(1, w.Page);
                Wizard.NewSet(flickr, "Holidays", "");
                w.Form.Dispose();
                w.Answers.Enqueue(DialogResult.Yes);
                w.Start();
                w.Get<RadioButton>("rbtnNewSet").Checked = true;
                // Names are compared ignoring case and outer spaces, so " hoLIDays " clashes with
                // "Holidays".
                w.Get<TextBox>("txtSetName").Text = " hoLIDays ";
                w.Click("simpleButton2");
                Assert.Equal(1, w.Page);
                w.Get<TextBox>("txtSetName").Text = "Winter";
                w.Click("simpleButton2");
                Assert.Equal(2, w.Page);
                Assert.Equal(new[] { "Use the same Flick Account you used for the last Upload?", "You do not have any Photo Sets in Flickr", "Please enter the Name of your Photo Set.",
                                     "Use the same Flick Account you used for the last Upload?", "Another Photo Set with this name already exists." }, w.Messages);
            }
        }

        [Fact]
        public void ViewSetOpensTheFocusedSet() {
            using (Wizard w = new Wizard()) {
                Auth auth;
                Flickr flickr = Wizard.SignIn(out auth);
                Wizard.NewSet(flickr, "One", "");
                string second = Wizard.NewSet(flickr, "Two", "");
                XMLHelper.SetFlickAttributes(auth.Token, auth.User.UserId);
                w.Answers.Enqueue(DialogResult.Yes);
                w.Start();
                w.Get<RadioButton>("rbtnSelectSet").Checked = true;
                // Selecting the second row decides which set ID the View URL carries; second holds
                // that set's ID.
                w.Get<GridControl>("gridControl1").Items[1].Selected = true;
                w.Click("btnView");
                Assert.Equal("http://www.flickr.com/photos/" + auth.User.UserId + "/sets/" + second + "/detail", w.BrowserUrls(1).Single());
            }
        }

        /// <summary>Signs in with a saved account and goes to page 3 with the upload folder filled.</summary>
        private static Auth ToUploadPage(Wizard w, string option, string setName = null) {
            Auth auth;
            Flickr flickr = Wizard.SignIn(out auth);
            if (setName != null) Wizard.NewSet(flickr, setName, "");
            XMLHelper.SetFlickAttributes(auth.Token, auth.User.UserId);
            // Four files: a JPEG with caption, comment and keywords, a plain JPEG, a text file
            // named .jpg and a .txt; OrgFileList names original paths for the three image names.
            Wizard.Photo("beach.jpg", "Beach at noon", "Taken from the pier", "sea", "summer");
            Wizard.Photo("dunes.jpeg");
            File.WriteAllText(Path.Combine(Wizard.UploadFolder, "broken.jpg"), "not a photo");
            File.WriteAllText(Path.Combine(Wizard.UploadFolder, "notes.txt"), "notes");
            File.WriteAllLines(Path.Combine(Wizard.UploadFolder, "FileList", "OrgFileList.txt"), new[] { @"C:\Photos\Beach.jpg", @"C:\Photos\Broken.jpg", @"C:\Photos\Dunes.jpeg" });
            // Yes answers the reuse question asked on Load.
            w.Answers.Enqueue(DialogResult.Yes);
            w.Start();
            w.Get<RadioButton>(option).Checked = true;
            w.Get<TextBox>("txtSetName").Text = "Coast";
            w.Get<TextBox>("txtSetDesc").Text = "Walks";
            w.Click("simpleButton2");
            Assert.Equal(2, w.Page);
            return auth;
        }

        /// <summary>
        /// The store sits under HOME's .local folder, which each Wizard deletes first, so it holds
        /// only what the test itself created.
        /// </summary>
        private static readonly string StorePath = Path.Combine(Wizard.Home, ".local", "share", "FlickrStandIn", "store.xml");

        private static DataSet Store() {
            DataSet store = new DataSet();
            store.ReadXml(StorePath, XmlReadMode.ReadSchema);
            return store;
        }

        /// <summary>
        /// Values are sorted so tests compare rows regardless of insertion order.
        /// </summary>
        private static string[] Column(DataTable table, string column) {
            return table.Rows.Cast<DataRow>().Select(r => r[column].ToString()).OrderBy(v => v).ToArray();
        }

        [Fact]
        public void UploadsThePhotosIntoANewSetWithTheirExifDetails() {
            using (Wizard w = new Wizard()) {
                GenFunctions.SetDetailInRegistry("flickr");
                Auth auth = ToUploadPage(w, "rbtnNewSet");
                w.Click("btnUpload");
                // The two real JPEGs upload and broken.jpg fails; notes.txt counts as neither.
                Assert.Matches("^Uploaded: 2 +Failed: 1$", w.Get<Label>("lblSummary").Text);
                Assert.Equal("3 of 4", w.Get<Label>("lblProgress").Text);
                DataSet store = Store();
                DataRow set = store.Tables["Sets"].Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "Coast", "Walks", auth.User.UserId }, new[] { set["TITLE"], set["DESCR"], set["OWNER"] });
                Assert.Equal(Column(store.Tables["Photos"], "PHOTOID"), Column(store.Tables["SetPhotos"], "PHOTOID"));
                Assert.Equal("1", set["PRIMARYID"]);
                // Caption becomes title, Exif user comment description, and keywords join with a
                // space as tags; dunes.jpeg has none, giving empty strings.
                Assert.Equal(new[] { "", "Beach at noon" }, Column(store.Tables["Photos"], "TITLE"));
                Assert.Equal(new[] { "", "Taken from the pier" }, Column(store.Tables["Photos"], "DESCR"));
                Assert.Equal(new[] { "", "sea summer" }, Column(store.Tables["Photos"], "TAGS"));
                Assert.Equal(new[] { "True", "True" }, Column(store.Tables["Photos"], "ISPUBLIC"));
                // Uploaded files leave the folder; the failed file and the non-image stay.
                Assert.Equal(new[] { "broken.jpg", "notes.txt" }, Directory.GetFiles(Wizard.UploadFolder).Select(Path.GetFileName).OrderBy(n => n));
                // Only the two uploaded originals are marked, their paths upper-cased.
                Assert.Equal(new[] { "C:\\PHOTOS\\BEACH.JPG\tFlickr", "C:\\PHOTOS\\DUNES.JPEG\tFlickr" },
                             File.ReadAllLines(Path.Combine(Wizard.Home, ".config", "PhotoSurfer", "Catalog.txt")).OrderBy(l => l));
                // After the upload the value reads back as 2.
                Assert.Equal("2", GenFunctions.GetDetailFromRegistry("flickr"));
                Assert.Equal("http://www.flickr.com/photos/" + auth.User.UserId + "/sets/" + set["SETID"] + "/detail", w.BrowserUrls(1).Single());
                Assert.True(w.Get<Label>("lblErrorLog").Visible);
            }
        }

        [Fact]
        public void UploadsPrivatelyIntoThePickedSetWithoutExif() {
            using (Wizard w = new Wizard()) {
                Auth auth = ToUploadPage(w, "rbtnSelectSet", "Holidays");
                w.Get<RadioButton>("rbtnPrivate").Checked = true;
                w.Get<CheckBox>("chkFamily").Checked = true;
                foreach (string box in new[] { "chkTitle", "chkComments", "chkTag" }) w.Get<CheckBox>(box).Checked = false;
                w.Click("btnUpload");
                DataSet store = Store();
                DataTable photos = store.Tables["Photos"];
                // Three photos in set 1: the set's primary plus the two uploaded.
                Assert.Equal(new[] { "1", "1", "1" }, Column(store.Tables["SetPhotos"], "SETID"));
                Assert.Equal(new[] { "", "", "" }, Column(photos, "TITLE"));
                // The primary was uploaded public, so one True remains; the two new photos are
                // private, and with family checked they join the primary's True in ISFAMILY.
                Assert.Equal(new[] { "False", "False", "True" }, Column(photos, "ISPUBLIC"));
                Assert.Equal(new[] { "False", "True", "True" }, Column(photos, "ISFAMILY"));
                Assert.Equal("http://www.flickr.com/photos/" + auth.User.UserId + "/sets/1/detail", w.BrowserUrls(1).Single());
            }
        }

        [Fact]
        public void CancelStopsBetweenFilesAndClosingWaits_BackReturns() {
            using (Wizard w = new Wizard()) {
                Auth auth = ToUploadPage(w, "rbtnNoSet");
                // Back returns to the set page, and Next goes forward again with the same choices.
                w.Click("btnBack");
                Assert.Equal(1, w.Page);
                w.Click("simpleButton2");
                // Removing broken.jpg leaves two photos, so one upload can finish before the
                // cancel.
                File.Delete(Path.Combine(Wizard.UploadFolder, "broken.jpg"));
                bool asked = false;
                // Runs once, when the first file name appears: it tries to close the form, then
                // queues Yes and clicks End to cancel.
                w.Get<Label>("lblCurrentFile").TextChanged += delegate {
                    if (asked || w.Get<Label>("lblCurrentFile").Text == "") return;
                    asked = true;
                    w.Form.Close();
                    w.Answers.Enqueue(DialogResult.Yes);
                    w.Click("btnEnd");
                };
                w.Click("btnUpload");
                // Closing during the upload is held off; the form stays open.
                Assert.False(w.Form.IsDisposed);
                Assert.Equal("Cancel Upload to Flickr?", w.Messages.Last());
                // One photo went up before the cancel took effect between files.
                Assert.Matches("^Uploaded: 1 +Failed: 0$", w.Get<Label>("lblSummary").Text);
                // With no set chosen the browser opens the user's photo page rather than a set.
                Assert.Equal("http://www.flickr.com/photos/" + auth.User.UserId, w.BrowserUrls(1).Single());
                // After the upload End reads Close, and clicking it closes the form.
                Assert.Equal("Close", w.Get<Button>("btnEnd").Text);
                w.Click("btnEnd");
                Assert.True(w.Form.IsDisposed);
            }
        }

        [Fact]
        public void ErrorLogListsTheRefusedPhoto_ClosingEmptiesTheUploadFolder() {
            using (Wizard w = new Wizard()) {
                ToUploadPage(w, "rbtnNoSet");
                w.Click("btnUpload");
                string[] logged = null;
                // The error log is a modal dialog other than a message box, so the Wizard's timer
                // passes it here; the handler collects every grid cell and closes it.
                w.OnDialog = dialog => {
                    logged = ((GridControl)dialog.Controls.Find("gridControl1", true).Single()).Items.Cast<ListViewItem>().SelectMany(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)).ToArray();
                    ((Button)dialog.Controls.Find("btnClose", true).Single()).PerformClick();
                };
                w.ClickLabel("lblErrorLog");
                // One row of two cells: the file name and the reason it was refused.
                Assert.Equal("broken.jpg", logged[0]);
                Assert.Contains("not a JPEG, GIF or TIFF image", logged[1]);
                Assert.Equal(2, logged.Length);
                w.Click("btnEnd");
                // End empties the upload folder and its subfolders of files but keeps the FileList
                // folder.
                Assert.Empty(Directory.GetFiles(Wizard.UploadFolder, "*", SearchOption.AllDirectories));
                Assert.True(Directory.Exists(Path.Combine(Wizard.UploadFolder, "FileList")));
            }
        }
    }
}
