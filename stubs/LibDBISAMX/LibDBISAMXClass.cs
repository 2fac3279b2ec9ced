// Stand-in for LibDBISAMX, the catalog database's COM library, which doesn't exist here: the
// catalog's Flickr marks are kept as a plain table file, Catalog.txt in the user's application-data
// folder under PhotoSurfer, one line for each original path: the path, a tab and the mark.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LibDBISAMX {
    public class LibDBISAMXClass {
        /// <summary>Marks the photo with this original path as uploaded to Flickr.</summary>
        public void UpdateFlickr(string orgFileName) {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PhotoSurfer", "Catalog.txt");
            List<string> lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
            int index = lines.FindIndex(l => l.Split('\t')[0] == orgFileName);
            if (index < 0) {
                lines.Add(orgFileName + "\tFlickr");
            } else {
                lines[index] = orgFileName + "\tFlickr";
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, lines);
        }
    }
}
