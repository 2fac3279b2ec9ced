using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FlickrNet;
using PhotoSurferUpload;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoSurferUpload.Tests {
    /// <summary>
    /// Starts frmFlickr as Program.Main does, on state of its own: HOME and TMPDIR are one temporary
    /// folder (the README's test command), emptied of the program's and the stand-ins' state here.
    /// Message boxes are answered from the queue, and the browser is a script that logs its URL.
    /// </summary>
    public sealed class Wizard : IDisposable {
        public static readonly string Home = Environment.GetEnvironmentVariable("HOME");
        public static readonly string UploadFolder = Path.Combine(Home, "PhotoSurfer", "Upload");
        private readonly string BrowserLog = Path.Combine(Home, Guid.NewGuid() + ".log");

        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public readonly List<string> Messages = new List<string>();
        public Action<Form> OnDialog;
        public frmFlickr Form;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public Wizard() {
            if (Path.GetTempPath().TrimEnd('/') != Home.TrimEnd('/')) {
                throw new InvalidOperationException("Run the tests with the README's test command: HOME and TMPDIR on one temporary folder.");
            }
            foreach (string dir in new[] { Path.Combine(Home, ".config"), Path.Combine(Home, ".local"), Path.Combine(Home, ".mono"), Path.Combine(Home, "PhotoSurfer") }) {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
            Directory.CreateDirectory(Path.Combine(UploadFolder, "FileList"));
            string browser = BrowserLog + ".sh";
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> \"" + BrowserLog + "\"\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        /// <summary>Shows the form as the start does; Load may ask its question here.</summary>
        public frmFlickr Start() {
            Form = new frmFlickr();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public T Get<T>(string name) where T : Control {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Click(string name) {
            Button button = Get<Button>(name);
            Xunit.Assert.True(button.CanSelect, name + " can't be clicked");
            button.PerformClick();
            Application.DoEvents();
        }

        public void ClickLabel(string name) {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Label>(name), new object[] { EventArgs.Empty });
        }

        public int Page {
            get { return Get<DevExpress.XtraTab.XtraTabControl>("TabCtrl").SelectedTabPageIndex; }
        }

        /// <summary>The URLs handed to the browser, waiting a while for xdg-open to hand on.</summary>
        public string[] BrowserUrls(int expected) {
            for (int i = 0; i < 100 && (!File.Exists(BrowserLog) || File.ReadAllLines(BrowserLog).Length < expected); i++) Thread.Sleep(100);
            return File.Exists(BrowserLog) ? File.ReadAllLines(BrowserLog) : new string[0];
        }

        /// <summary>Signs in to the Flickr stand-in as the browser's approval would.</summary>
        public static Flickr SignIn(out Auth auth) {
            Flickr flickr = new Flickr("key", "secret");
            auth = flickr.AuthGetToken(flickr.AuthGetFrob());
            return new Flickr("key", "secret", auth.Token);
        }

        /// <summary>
        /// Writes a small JPEG into the upload folder; with a caption it carries an IPTC caption and
        /// keywords (APP13) and an Exif user comment (APP1), as a catalog program leaves them.
        /// </summary>
        public static string Photo(string name, string caption = null, string comment = null, params string[] keywords) {
            byte[] jpeg;
            using (Bitmap bitmap = new Bitmap(8, 8))
            using (MemoryStream stream = new MemoryStream()) {
                bitmap.Save(stream, ImageFormat.Jpeg);
                jpeg = stream.ToArray();
            }
            List<byte> segments = new List<byte>();
            if (caption != null) {
                List<byte> iptc = new List<byte>();
                foreach (KeyValuePair<byte, string> field in new[] { new KeyValuePair<byte, string>(0x78, caption) }.Concat(keywords.Select(k => new KeyValuePair<byte, string>(0x19, k)))) {
                    iptc.AddRange(new byte[] { 0x1C, 2, field.Key, 0, (byte)field.Value.Length });
                    iptc.AddRange(Encoding.ASCII.GetBytes(field.Value));
                }
                if (iptc.Count % 2 == 1) iptc.Add(0);
                Segment(segments, 0xED, Encoding.ASCII.GetBytes("Photoshop 3.0\0").Concat(Encoding.ASCII.GetBytes("8BIM")).Concat(new byte[] { 4, 4, 0, 0, 0, 0, 0, (byte)iptc.Count }).Concat(iptc));
                byte[] text = Encoding.ASCII.GetBytes("ASCII\0\0\0" + comment);
                // Big-endian TIFF: IFD0 holds only the Exif pointer (to 26), whose IFD holds the user comment (at 44).
                byte[] tiff = { 0x4D, 0x4D, 0, 0x2A, 0, 0, 0, 8, 0, 1, 0x87, 0x69, 0, 4, 0, 0, 0, 1, 0, 0, 0, 26, 0, 0, 0, 0,
                                0, 1, 0x92, 0x86, 0, 7, 0, 0, 0, (byte)text.Length, 0, 0, 0, 44, 0, 0, 0, 0 };
                Segment(segments, 0xE1, Encoding.ASCII.GetBytes("Exif\0\0").Concat(tiff).Concat(text));
            }
            string file = Path.Combine(UploadFolder, name);
            File.WriteAllBytes(file, jpeg.Take(2).Concat(segments).Concat(jpeg.Skip(2)).ToArray());
            return file;
        }

        private static void Segment(List<byte> segments, byte marker, IEnumerable<byte> data) {
            byte[] bytes = data.ToArray();
            segments.AddRange(new byte[] { 0xFF, marker, (byte)((bytes.Length + 2) >> 8), (byte)(bytes.Length + 2) });
            segments.AddRange(bytes);
        }

        /// <summary>Makes a set in the stand-in service, its primary photo uploaded from outside the upload folder.</summary>
        public static string NewSet(Flickr flickr, string title, string description) {
            string photo = Photo("primary.jpg");
            string id = flickr.PhotosetsCreate(title, description, flickr.UploadPicture(photo, "", "", "", true, false, false)).PhotosetId;
            File.Delete(photo);
            return id;
        }

        private void Answer() {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) {
                if (!open.Visible || open.Modal == false || open == Form) continue;
                if (open.GetType().Name == "MessageBoxForm") {
                    Messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                    open.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                } else if (OnDialog != null) {
                    OnDialog(open);
                }
            }
        }

        public void Dispose() {
            timer.Dispose();
            if (Form != null && !Form.IsDisposed) Form.Dispose();
        }
    }
}
