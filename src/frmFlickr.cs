/*
 * Runs a three-page wizard that authorizes a Flickr account, lets the user put uploads in no set,
 * an existing set or a new set, and then uploads the image files found in a temp folder. Load
 * first offers a token saved by XMLHelper and, if Flickr accepts it, jumps to the set page with
 * the sets loaded; otherwise the two clicks of btnAuthorize obtain the token. AuthToken and
 * AuthUser must be filled before the set page is used, because set loading, viewing and uploading
 * all rely on them. UploadtoFlickr walks the folder, fills the Exif fields through
 * ReadExifDetails, uploads each file, adds it to a set, deletes it and logs failures to
 * ErrorTable. FStartUpload and FCancelUpload couple the upload loop to the Cancel button and to
 * form closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using FlickrNet;
using System.Configuration;

namespace PhotoSurferUpload {
    public partial class frmFlickr : XtraForm {

        /// <summary>
        /// Every Flickr client in this form is built from these two values, with AuthToken added
        /// once an account is authorized.
        /// </summary>
        private const string FApiKey = "YOUR_FLICKR_API_KEY";
        private const string FSecretKey = "YOUR_FLICKR_SECRET";
        
        /// <summary>
        /// Set by the first Authorize click and exchanged for a token by the second; null before
        /// the first click.
        /// </summary>
        private string Frob;
        /// <summary>
        /// True only from just before the upload loop until its finally block; btnEnd and
        /// FormClosing read it to turn Cancel into a cancel request and to block closing.
        /// </summary>
        private bool FStartUpload;
        /// <summary>
        /// Raised by btnEnd during an upload and polled after DoEvents before each image; reset at
        /// the start of an upload and in its finally block.
        /// </summary>
        private bool FCancelUpload;

        /// <summary>
        /// Filled either by the saved-token check in Load or by the second Authorize click.
        /// </summary>
        private string AuthToken;
        private string AuthUser;
        /// <summary>
        /// Built in Load as the temp path plus PhotoSurfer\ plus the StartFolder app setting; e.g.
        /// C:\Temp\ and "Up" give C:\Temp\PhotoSurfer\Up.
        /// </summary>
        private string StartFolder;

        /// <summary>
        /// Rewritten for each file by ReadExifDetails and read straight after by UploadPicture;
        /// empty when reading is off or fails.
        /// </summary>
        private string ExifTitle;
        private string ExifComments;
        private string ExifKeywords;

        /// <summary>
        /// Created in Load, filled by AddtoErrorLog, shown through lblErrorLog and disposed in
        /// FormClosed.
        /// </summary>
        private DataTable ErrorTable;

        public frmFlickr() {
            InitializeComponent();
        }
        
        private void btnAuthorize_Click(object sender, EventArgs e) {
            Flickr f;            
            string url;            
            // The button text holds the state of the two-step flow. The first click stores Frob
            // and opens the browser, and the second exchanges that same Frob for a token, so the
            // texts here and in the designer must stay in step. A refused exchange sets the text
            // back, so the next click fetches a new Frob.
            if (btnAuthorize.Text == "Authorize") {
                f = new Flickr(FApiKey, FSecretKey);
                //get a Frob from flickr
                Frob = f.AuthGetFrob();
                //calculate the url
                url = f.AuthCalcUrl(Frob, AuthLevel.Write);
                //apri il browser verso flicker
                GenFunctions.OpenUrl(url);
                btnAuthorize.Text = "Continue";
            } else {                
                //get the token               
                lblTop.Text = "Return to this Window after you have finished the authorization process on Flickr.com";
                lblMiddle.Text = "Once you're done, click the 'Complete' button below and you can begin using PhotoSurfer.";
                Flickr f2 = new Flickr(FApiKey, FSecretKey);
                Auth auth;
                try {
                    // The exchange only succeeds once the user has approved this Frob in the
                    // browser page opened by the first click.
                    auth = f2.AuthGetToken(Frob);
                } catch (Exception ex) {
                    DocMessage.MsgInformation("Flickr has not authorized this program: " + ex.Message);
                    btnAuthorize.Text = "Authorize";
                    return;
                }
                AuthToken = auth.Token;
                AuthUser = auth.User.UserId;                
                // Selecting page index 1 fires SelectedPageChanged, which grows the form to 505
                // pixels for the set page.
                TabCtrl.SelectedTabPageIndex = 1;
                // Saving the pair lets Load offer this account again on the next run.
                XMLHelper.SetFlickAttributes(AuthToken, AuthUser);                
                LoadFlickrSets();
            }
        }

        /// <summary>
        /// Returns "" for a null cell, otherwise the cell value's text.
        /// </summary>
        private string GetCellValue(int intRowIndex, DevExpress.XtraGrid.Views.Grid.GridView GrdVw, DevExpress.XtraGrid.Columns.GridColumn Column) {
            if (GrdVw.GetRowCellValue(intRowIndex, Column) == null) {
                return "";
            } else {
                return GrdVw.GetRowCellValue(intRowIndex, Column).ToString();
            }
        }

        /// <summary>
        /// Returns 0 when the grid is empty or no data row is focused (negative handle); otherwise
        /// converts the focused row's SETID text, so a non-numeric id makes Convert.ToInt64 throw.
        /// </summary>
        private long GetSetID() {
            int i;
            if (gridView1.RowCount == 0) {
                return 0;
            }
            i = gridView1.FocusedRowHandle;
            if (i < 0) {
                return 0;
            } else {
                return Convert.ToInt64(GetCellValue(i, gridView1, colSetid));
            }
        }

        /// <summary>
        /// The column names must match the FieldName values of the designer's grid columns (SETID,
        /// TITLE, DESCR, COUNT) for the grid to show them. Flickr errors are not caught here and
        /// reach the caller.
        /// </summary>
        private void LoadFlickrSets() {
            Flickr f;
            DataTable dt;
            Photosets photosets;
            dt = new DataTable();
            dt.Columns.Add("SETID", Type.GetType("System.String"));
            dt.Columns.Add("TITLE", Type.GetType("System.String"));
            dt.Columns.Add("DESCR", Type.GetType("System.String"));
            dt.Columns.Add("COUNT", Type.GetType("System.Int32"));
            f = new Flickr(FApiKey, FSecretKey, AuthToken);
            photosets = f.PhotosetsGetList(AuthUser);
            foreach(Photoset item in photosets.PhotosetCollection) {
                dt.Rows.Add(item.PhotosetId, item.Title, item.Description, item.NumberOfPhotos);
            }
            //
            gridControl1.DataSource = dt;
            dt.Dispose();
        }

        private void btnView_Click(object sender, EventArgs e) {
            string weburl;
            long SetID;
            SetID = GetSetID();           
            weburl = "http://www.flickr.com/photos/" + AuthUser + "/sets/" + SetID.ToString() + "/detail";
            GenFunctions.OpenUrl(weburl); 
        }

        /// <summary>
        /// Compares titles case-insensitively by uppercasing both, so "Holiday" matches "HOLIDAY".
        /// Any exception, such as a grid with no DataTable bound, returns true, which ValidateSet
        /// treats as a duplicate.
        /// </summary>
        private bool IsDuplicateSet(string SetName) {
            bool rvalue;
            DataTable dt;
            try {
                rvalue = false;
                dt = gridControl1.DataSource as DataTable;
                foreach (DataRow dr in dt.Rows) {
                    if (dr["TITLE"].ToString().ToUpper() == SetName.ToUpper()) {
                        rvalue = true;
                        break;
                    }
                }
                dt.Dispose();
                return rvalue;
            } catch {
                return true;
            }
        }

        /// <summary>
        /// "Do not use Sets" passes directly; "Select Set" needs at least one loaded set; "New Set"
        /// needs a non-blank trimmed title that no loaded set already uses.
        /// </summary>
        private bool ValidateSet() {
            if (rbtnSelectSet.Checked && gridView1.RowCount == 0) {
                DocMessage.MsgInformation("You do not have any Photo Sets in Flickr");
                return false;
            }
            if (rbtnNewSet.Checked) {
                if (txtSetName.Text.Trim() == "") {
                    DocMessage.MsgEnter("Name of your Photo Set");
                    txtSetName.Focus();
                    return false;
                }
                if (IsDuplicateSet(txtSetName.Text.Trim())) {
                    DocMessage.MsgInformation("Another Photo Set with this name already exists.");
                    txtSetName.Focus();
                    return false;
                }
            }

            return true;
        }

        private void frmFlickr_Load(object sender, EventArgs e) {
            // Runs first so that AddtoErrorLog always has a table to write to.
            InitializeErrorTable();
            StartFolder = Path.GetTempPath() + "PhotoSurfer\\" + ConfigurationSettings.AppSettings["StartFolder"];
            TabCtrl.SelectedTabPageIndex = 0;
            this.Height = 320;
            // With the headers hidden, pages change only through the buttons and the authorization
            // code.
            TabCtrl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            //check if flick attributes available
            string token;
            string user;
            Flickr finit;
            Auth fauth;
            token = "";
            user = "";
            XMLHelper.GetFlickAttributes(ref token, ref user);
            // Declining the prompt clears the token, which leaves the form on the authorization
            // page.
            if (token != "") {                
                if (DocMessage.MsgConfirmation("Use the same Flick Account you used for the last Upload?") == DialogResult.No) {
                    token = "";
                }
            }
            if (token != "") {
                finit = new Flickr(FApiKey, FSecretKey);
                try {
                    // AuthCheckToken confirms the saved token; any failure returns quietly and the
                    // user authorizes afresh on page 0.
                    fauth = finit.AuthCheckToken(token);
                    AuthToken = fauth.Token;
                    AuthUser = fauth.User.UserId;                    
                    TabCtrl.SelectedTabPageIndex = 1;
                    LoadFlickrSets();
                } catch {
                    return;
                }
            }
        }

        /// <summary>
        /// Page 0 holds only the authorization text, so the form shrinks to 320 pixels; the set and
        /// upload pages need 505.
        /// </summary>
        private void TabCtrl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            if (TabCtrl.SelectedTabPageIndex == 0) {                
                this.Height = 320;
            } else {                
                this.Height = 505;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e) {
            // Page 3 is reached only when the chosen set option passes ValidateSet.
            if (ValidateSet()) {
                TabCtrl.SelectedTabPage = tp3;
            }           
        }

        /// <summary>
        /// Wired to the Cancel buttons of pages 1 and 2; FormClosing still refuses to close while
        /// an upload runs.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Radio buttons on one page form a group, so this also fires when the button is unchecked,
        /// which disables the list again when another option is picked.
        /// </summary>
        private void rbtnSelectSet_CheckedChanged(object sender, EventArgs e) {
            pnlSelectSet.Enabled = rbtnSelectSet.Checked;
            gridControl1.Enabled = rbtnSelectSet.Checked;
        }

        private void rbtnNewSet_CheckedChanged(object sender, EventArgs e) {
            pnlNewSet.Enabled = rbtnNewSet.Checked;
        }

        /// <summary>
        /// Friends and Family apply only to private uploads, so they are enabled only while Private
        /// is checked.
        /// </summary>
        private void rbtnPrivate_CheckedChanged(object sender, EventArgs e) {
            chkFriends.Enabled = rbtnPrivate.Checked;
            chkFamily.Enabled = rbtnPrivate.Checked;
        }

        private void btnBack_Click(object sender, EventArgs e) {
            TabCtrl.SelectedTabPage = tp2;
        }

        /// <summary>
        /// During an upload this only raises FCancelUpload after confirmation; the loop stops
        /// before the next image, and the file in progress completes.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e) {
            Application.DoEvents();
            if (FStartUpload) {
                if (DocMessage.MsgConfirmation("Cancel Upload to Flickr?") == DialogResult.Yes) {
                    FCancelUpload = true;
                }
            } else {
                this.Close();
            }
        }

        private void btnUpload_Click(object sender, EventArgs e) {
            UploadtoFlickr();
        }

        private void frmFlickr_FormClosing(object sender, FormClosingEventArgs e) {
            Application.DoEvents();
            if (FStartUpload) {
                // Cancelling the close keeps the form alive until the upload's finally block
                // clears FStartUpload.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Searches StartFolder\FileList\OrgFileList.txt for the first line containing the upload
        /// name, comparing in upper case, and returns that line uppercased or "" when none matches.
        /// The test is a substring match: "img1.jpg" matches a line "C:\PICS\IMG1.JPG", and "1.jpg"
        /// would match it too.
        /// </summary>
        private string GetOriginalFileName(string uploadFile) {
            //
            uploadFile = uploadFile.ToUpper();
            //enter the tempfolder                      
            string FileName = StartFolder;
            if(!FileName.EndsWith("\\")) {
                FileName += "\\";
            }
            FileName += "FileList\\OrgFileList.txt";
            //
            StreamReader file;
            string Line = "";            
            //
            file = System.IO.File.OpenText(FileName);
            try {
                Line = file.ReadLine().ToUpper();
                
                if(Line.Contains(uploadFile)) {
                    //read the first line if it contains the file
                    return Line;
                }

                #region read the rest of the file
                // Ends either on a matching line, kept in Line, or at end of file with Line set to
                // "".
                while (Line != null) {
                    Console.WriteLine(Line);
                    string nextLine = file.ReadLine();
                    if (nextLine == null) {
                        Line = "";
                        break;
                    }
                    Line = nextLine.ToUpper();
                    if (Line.Contains(uploadFile)) {
                        break;
                    }
                }
                #endregion
                
                return Line;
            } finally {
                // Closed on every path, also when an empty list or a failed read throws above.
                file.Close();
            }
        }

        /// <summary>
        /// i counts photos Flickr accepted and j counts failed uploads. The progress label uses the
        /// count of all files, so three images and one text file show "1 of 4" to "3 of 4".
        /// </summary>
        private void UploadtoFlickr() {
            FCancelUpload = false;
            lblCurrentFile.Text = "";
            lblProgress.Text = "";
            lblSummary.Text = "";
            pbarprogress.Position = 0;
            lblCurrentFile.Visible = false;
            lblProgress.Visible = false;
            lblSummary.Visible = false;
            pbarprogress.Visible = false;
            lblErrorLog.Visible = false;
            //
            DirectoryInfo di = new DirectoryInfo(StartFolder);
            // Only top-level files are uploaded; the FileList subfolder is not, but DeleteResidue
            // clears it on close.
            FileInfo[] files = di.GetFiles("*.*", SearchOption.TopDirectoryOnly);
            if (files.Length == 0) {
                return;
            }
            int i = 0;
            int j = 0;
            try {
                Application.DoEvents();
                if (FCancelUpload) {
                    // Inside the try, so even this early exit runs the finally block.
                    return;
                }
                pbarprogress.Properties.Maximum = files.Length;
                pbarprogress.Properties.Minimum = 0;
                pbarprogress.Position = 0;
                lblCurrentFile.Visible = true;
                lblProgress.Visible = true;                
                lblSummary.Visible = true;
                pbarprogress.Visible = true;
                btnUpload.Enabled = false;
                btnBack.Enabled = false;
                FStartUpload = true;
                bool IsPublic = true;
                string res = "";
                string SetID = "";
                string UploadFileExt = "";
                // One authenticated client serves every upload and set call of this run.
                Flickr f = new Flickr(FApiKey, FSecretKey, AuthToken);
                string OrgFileName;
                foreach (FileInfo info in files) {
                    UploadFileExt = info.Extension.ToUpper();
                    if (UploadFileExt == ".JPG" || UploadFileExt == ".JPEG" || UploadFileExt == ".GIF" || UploadFileExt == ".TIF" || UploadFileExt == ".TIFF") {
                        res = "";
                        // DoEvents keeps the window responsive and lets btnEnd's click set
                        // FCancelUpload before the next file starts.
                        Application.DoEvents();
                        if (FCancelUpload) {
                            break;
                        }
                        lblProgress.Text = (pbarprogress.Position + 1).ToString() + " of " + files.Length.ToString();
                        lblCurrentFile.Text = info.Name;
                        lblCurrentFile.Refresh();
                        lblProgress.Refresh();
                        //
                        ReadExifDetails(info.FullName);                        
                        //
                        IsPublic = rbtnPublic.Checked;
                        //
                        try {
                            // res holds the new photo id and is set before the file-list lookup,
                            // so an exception from the lookup or the database update is logged
                            // while the photo still counts as uploaded.
                            res = f.UploadPicture(info.FullName, ExifTitle, ExifComments, ExifKeywords, IsPublic, chkFamily.Checked, chkFriends.Checked);
                            OrgFileName = GetOriginalFileName(info.Name);
                            if (OrgFileName != "") {
                                LibDBISAMX.LibDBISAMXClass db = new LibDBISAMX.LibDBISAMXClass();
                                db.UpdateFlickr(OrgFileName);
                            }
                        } catch (Exception e) {
                            AddtoErrorLog(info.Name, e.Message);
                        }
                        if (res != "")
                        {
                            i++;
                            if (rbtnSelectSet.Checked) {
                                // The id comes from the set page's focused row, which cannot
                                // change while the upload page is shown.
                                SetID = GetSetID().ToString();
                                try {
                                    if (SetID != "") {
                                        f.PhotosetsAddPhoto(SetID, res);
                                    }
                                } catch (Exception e) {
                                    AddtoErrorLog(info.Name, e.Message);
                                }
                            }
                            if (rbtnNewSet.Checked) {
                                // PhotosetsCreate takes the first uploaded photo as part of the
                                // call, so only later photos are added explicitly. If creation
                                // fails SetID stays "" and later photos are not placed in any set.
                                if (i == 1) {
                                    try {
                                        Photoset newphotoset = f.PhotosetsCreate(txtSetName.Text.Trim(), txtSetDesc.Text.Trim(), res);
                                        SetID = newphotoset.PhotosetId;
                                    } catch (Exception e) {
                                        AddtoErrorLog("", e.Message);
                                    }
                                } else {
                                    try {
                                        if (SetID != "") {
                                            f.PhotosetsAddPhoto(SetID, res);
                                        }
                                    } catch (Exception e) {
                                        AddtoErrorLog(info.Name, e.Message);
                                    }                                    
                                }
                            }
                            //delete the file from the upload folder
                            if (File.Exists(info.FullName)) {
                                // Only accepted files are deleted here; failed ones stay until
                                // DeleteResidue empties the folder on close.
                                File.Delete(info.FullName);
                            }
                        } else {
                            j++;
                        }                        
                        lblSummary.Text = "Uploaded: " + i.ToString() + "      Failed: " + j.ToString();
                        lblSummary.Refresh();
                        pbarprogress.Position += 1;
                        pbarprogress.Refresh();
                    }
                }
                // The link appears only when j > 0, so errors logged for set calls or lookups
                // after a successful upload do not show it on their own.
                if (j > 0) {
                    lblErrorLog.Visible = true;
                }
                if(i > 0) {
                    //we have something in flickr
                    GenFunctions.SetDetailInRegistry("flickr");
                    //
                    string weburl;
                    // SetID stays "" in the no-set case or after a failed set creation, so the
                    // user's photostream opens instead of a set page.
                    if (SetID == "") {
                        weburl = "http://www.flickr.com/photos/" + AuthUser;
                    } else {
                        weburl = "http://www.flickr.com/photos/" + AuthUser + "/sets/" + SetID + "/detail";                        
                    }                    
                    GenFunctions.OpenUrl(weburl); 
                }
            } finally {
                // Runs after completion, cancel or exception, clearing both flags so the form can
                // close again.
                btnEnd.Text = "Close";
                FCancelUpload = false;
                FStartUpload = false;
            }
        }

        /// <summary>
        /// When any of the three boxes is ticked, ReadExifDetails reads all three fields, whichever
        /// box is ticked.
        /// </summary>
        private bool ReadExif() {
            if (chkTitle.Checked || chkComments.Checked || chkTag.Checked) {
                return true;
            }
            return false;
        }

        private void ReadExifDetails(string flname) {
            // Cleared first so one file's values never carry over to the next.
            ExifTitle = "";
            ExifComments = "";
            ExifKeywords = "";
            // Fields are assigned in order, so a failure on a later tag keeps the earlier ones and
            // leaves the rest empty; the upload goes on either way.
            try {                
                if (ReadExif()) {
                    //
                    AiSEXIFLib.ExifControl c = new AiSEXIFLib.ExifControlClass();
                    c.ReadExifInfo(flname);
                    ExifTitle = c.GetParam("Application2.Caption").ToString();
                    ExifComments = c.GetParam("Photo.UserComment").ToString();
                    ExifKeywords = c.GetParam("Application2.Keywords").ToString();                    
                }
            } catch {

            }
        }

        /// <summary>
        /// Deletes every file under StartFolder including subfolders, leaving the folders; the
        /// first exception ends the loop with the remaining files kept.
        /// </summary>
        private void DeleteResidue() {
            DirectoryInfo di = new DirectoryInfo(StartFolder);
            FileInfo[] files = di.GetFiles("*.*", SearchOption.AllDirectories);
            if (files.Length == 0) {
                return;
            }
            Application.DoEvents();
            try {
                foreach (FileInfo info in files) {
                    Application.DoEvents();
                    //delete the file from the upload folder
                    if (File.Exists(info.FullName)) {
                        File.Delete(info.FullName);
                    }
                }
            } catch {
                
            }
        }

        /// <summary>
        /// Disposes the error table and empties the upload folder once the form has really closed.
        /// </summary>
        private void frmFlickr_FormClosed(object sender, FormClosedEventArgs e) {
            ErrorTable.Dispose();
            DeleteResidue();
        }

        private void InitializeErrorTable() {
            ErrorTable = new DataTable();
            ErrorTable.Columns.Add("PHOTO", Type.GetType("System.String"));
            ErrorTable.Columns.Add("ERRORDESC", Type.GetType("System.String"));
        }

        private void AddtoErrorLog(string PhotoName, string Error) {
            // PhotoName is "" when the failure belongs to set creation rather than to one photo.
            ErrorTable.Rows.Add(PhotoName, Error);
        }

        private void lblErrorLog_Click(object sender, EventArgs e) {
            // The dialog gets the form's own ErrorTable, which stays alive until FormClosed; only
            // the dialog is disposed here.
            frmErrorLog f = new frmErrorLog();
            try {
                f.ErrorTbl = ErrorTable;
                f.ShowDialog();
            } finally {
                f.Dispose();
            }
        }
    }
}
