// Stand-in for FlickrNet and the Flickr service, which can't be reached from here: the client
// members the form calls, served by a service kept on this machine. The photostream and the sets
// are kept for real in one folder of the user's local application data (store.xml and photos/);
// the sign-in is a plain stand-in that takes the user's approval in the browser as given.
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace FlickrNet {
    public enum AuthLevel { None, Read, Write, Delete }

    public class FlickrException : Exception {
        public FlickrException(string message) : base(message) { }
    }

    public class FoundUser {
        public string UserId { get; set; }
    }

    public class Auth {
        public string Token { get; set; }
        public FoundUser User { get; set; }
    }

    public class Photoset {
        public string PhotosetId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int NumberOfPhotos { get; set; }
    }

    public class Photosets {
        public Photoset[] PhotosetCollection { get; set; }
    }

    public class Flickr {
        private static string Folder {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FlickrStandIn"); }
        }

        private readonly string apiKey;
        private readonly string token;

        public Flickr(string apiKey, string sharedSecret) : this(apiKey, sharedSecret, null) { }

        /// <summary>
        /// sharedSecret is dropped, so nothing is signed; FlickrNet signs the sign-in URL and
        /// authenticated calls with it, as api_sig.
        /// </summary>
        public Flickr(string apiKey, string sharedSecret, string token) {
            this.apiKey = apiKey;
            this.token = token;
        }

        public string AuthGetFrob() {
            DataSet store = Load();
            string frob = Guid.NewGuid().ToString("N");
            store.Tables["Frobs"].Rows.Add(frob);
            Save(store);
            return frob;
        }

        public string AuthCalcUrl(string frob, AuthLevel authLevel) {
            return "http://www.flickr.com/services/auth/?api_key=" + apiKey + "&perms=" + authLevel.ToString().ToLower() + "&frob=" + frob;
        }

        public Auth AuthGetToken(string frob) {
            DataSet store = Load();
            if (Find(store, "Frobs", r => r["FROB"].ToString() == frob) == null) throw new FlickrException("Invalid frob");
            // Every token goes to Environment.UserName, so all sign-ins on one Windows account
            // share one photostream, and a frob can be exchanged any number of times without
            // expiring; Flickr gives the token of the account that approved the frob, and its
            // frobs are single-use and short-lived.
            DataRow row = store.Tables["Tokens"].Rows.Add(Guid.NewGuid().ToString("N"), Environment.UserName);
            Save(store);
            return NewAuth(row);
        }

        public Auth AuthCheckToken(string token) {
            DataRow row = Find(Load(), "Tokens", r => r["TOKEN"].ToString() == token);
            if (row == null) throw new FlickrException("Invalid auth token");
            return NewAuth(row);
        }

        public string UploadPicture(string fileName, string title, string description, string tags, bool isPublic, bool isFamily, bool isFriend) {
            DataSet store = Load();
            string owner = User(store);
            byte[] head = new byte[4];
            using (FileStream file = File.OpenRead(fileName)) file.Read(head, 0, 4);
            string magic = BitConverter.ToString(head);
            // Only the formats the message names pass, so PNG files are refused here, though
            // Flickr accepts them.
            if (!(magic.StartsWith("FF-D8-FF") || magic == "47-49-46-38" || magic == "49-49-2A-00" || magic == "4D-4D-00-2A")) {
                throw new FlickrException("Filetype was not recognised: " + Path.GetFileName(fileName) + " is not a JPEG, GIF or TIFF image");
            }
            // Ids here count up from 1 with the stored rows, unlike Flickr's long numeric ids.
            string id = (store.Tables["Photos"].Rows.Count + 1).ToString();
            string stored = Path.Combine(Folder, "photos", id + Path.GetExtension(fileName));
            Directory.CreateDirectory(Path.GetDirectoryName(stored));
            File.Copy(fileName, stored, true);
            store.Tables["Photos"].Rows.Add(id, owner, stored, title, description, tags, isPublic, isFamily, isFriend);
            Save(store);
            return id;
        }

        public Photoset PhotosetsCreate(string title, string description, string primaryPhotoId) {
            DataSet store = Load();
            string owner = User(store);
            if (Photo(store, owner, primaryPhotoId) == null) throw new FlickrException("Primary photo not found: " + primaryPhotoId);
            string id = (store.Tables["Sets"].Rows.Count + 1).ToString();
            store.Tables["Sets"].Rows.Add(id, owner, title, description, primaryPhotoId);
            store.Tables["SetPhotos"].Rows.Add(id, primaryPhotoId);
            Save(store);
            return new Photoset { PhotosetId = id, Title = title, Description = description, NumberOfPhotos = 1 };
        }

        public void PhotosetsAddPhoto(string photosetId, string photoId) {
            DataSet store = Load();
            string owner = User(store);
            if (Find(store, "Sets", r => r["SETID"].ToString() == photosetId && r["OWNER"].ToString() == owner) == null) throw new FlickrException("Photoset not found: " + photosetId);
            if (Photo(store, owner, photoId) == null) throw new FlickrException("Photo not found: " + photoId);
            if (Find(store, "SetPhotos", r => r["SETID"].ToString() == photosetId && r["PHOTOID"].ToString() == photoId) != null) throw new FlickrException("Photo already in set: " + photoId);
            store.Tables["SetPhotos"].Rows.Add(photosetId, photoId);
            Save(store);
        }

        public Photosets PhotosetsGetList(string userId) {
            DataSet store = Load();
            // This requires a valid token, while Flickr's photosets.getList lists a user's sets
            // without signing in.
            User(store);
            DataRow[] photos = store.Tables["SetPhotos"].Rows.Cast<DataRow>().ToArray();
            return new Photosets {
                PhotosetCollection = store.Tables["Sets"].Rows.Cast<DataRow>().Where(r => r["OWNER"].ToString() == userId).Select(r => new Photoset {
                    PhotosetId = r["SETID"].ToString(),
                    Title = r["TITLE"].ToString(),
                    Description = r["DESCR"].ToString(),
                    NumberOfPhotos = photos.Count(p => p["SETID"].ToString() == r["SETID"].ToString())
                }).ToArray()
            };
        }

        /// <summary>The user of this client's token; a missing or unknown token is refused.</summary>
        private string User(DataSet store) {
            DataRow row = Find(store, "Tokens", r => r["TOKEN"].ToString() == token);
            if (row == null) throw new FlickrException("Invalid auth token");
            return row["USERID"].ToString();
        }

        private static DataRow Photo(DataSet store, string owner, string photoId) {
            return Find(store, "Photos", r => r["PHOTOID"].ToString() == photoId && r["OWNER"].ToString() == owner);
        }

        private static Auth NewAuth(DataRow token) {
            return new Auth { Token = token["TOKEN"].ToString(), User = new FoundUser { UserId = token["USERID"].ToString() } };
        }

        private static DataRow Find(DataSet store, string table, Func<DataRow, bool> match) {
            return store.Tables[table].Rows.Cast<DataRow>().FirstOrDefault(match);
        }

        private static DataSet Load() {
            DataSet store = new DataSet("Flickr");
            string file = Path.Combine(Folder, "store.xml");
            if (File.Exists(file)) {
                store.ReadXml(file, XmlReadMode.ReadSchema);
                return store;
            }
            AddTable(store, "Frobs", "FROB");
            AddTable(store, "Tokens", "TOKEN", "USERID");
            AddTable(store, "Photos", "PHOTOID", "OWNER", "FILE", "TITLE", "DESCR", "TAGS", "ISPUBLIC", "ISFAMILY", "ISFRIEND");
            AddTable(store, "Sets", "SETID", "OWNER", "TITLE", "DESCR", "PRIMARYID");
            AddTable(store, "SetPhotos", "SETID", "PHOTOID");
            return store;
        }

        private static void AddTable(DataSet store, string name, params string[] columns) {
            DataTable table = store.Tables.Add(name);
            foreach (string column in columns) table.Columns.Add(column, typeof(string));
        }

        private static void Save(DataSet store) {
            Directory.CreateDirectory(Folder);
            store.WriteXml(Path.Combine(Folder, "store.xml"), XmlWriteMode.WriteSchema);
        }
    }
}
