using System;
using System.IO;
using System.Xml.Linq;

namespace PhotoSurferUpload
{
    /// <summary>
    /// Keeps the Flickr account of the last upload in an XML file in the user's application-data
    /// folder, under PhotoSurfer like the registry key and the temp folder.
    /// </summary>
    public static class XMLHelper
    {
        private static string FileName
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PhotoSurfer", "Flickr.xml"); }
        }

        /// <summary>
        /// Leaves token and user as they are where the file or a value is missing.
        /// </summary>
        public static void GetFlickAttributes(ref string token, ref string user)
        {
            if (!File.Exists(FileName))
                return;
            XElement root = XDocument.Load(FileName).Root;
            if (root.Element("Token") != null)
                token = root.Element("Token").Value;
            if (root.Element("User") != null)
                user = root.Element("User").Value;
        }

        public static void SetFlickAttributes(string token, string user)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            new XDocument(new XElement("Flickr", new XElement("Token", token), new XElement("User", user))).Save(FileName);
        }
    }
}
