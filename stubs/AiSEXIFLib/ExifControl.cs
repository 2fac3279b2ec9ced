// Stand-in for AiSEXIFLib, an EXIF/IPTC reader that came as a COM control and doesn't exist here:
// the two members the form calls, reading the photo's metadata with the MetadataExtractor package.
using System.Collections.Generic;
using System.Linq;
using MetadataExtractor;
using MetadataExtractor.Formats.Exif;
using MetadataExtractor.Formats.Iptc;

namespace AiSEXIFLib {
    public interface ExifControl {
        void ReadExifInfo(string fileName);
        object GetParam(string name);
    }

    public class ExifControlClass : ExifControl {
        private IReadOnlyList<Directory> directories = new List<Directory>();

        public void ReadExifInfo(string fileName) {
            directories = ImageMetadataReader.ReadMetadata(fileName);
        }

        /// <summary>
        /// Application2.Caption, Application2.Keywords (joined with spaces, as Flickr takes tags)
        /// or Photo.UserComment, as text; "" where the photo has none.
        /// </summary>
        public object GetParam(string name) {
            IptcDirectory iptc = directories.OfType<IptcDirectory>().FirstOrDefault();
            ExifSubIfdDirectory exif = directories.OfType<ExifSubIfdDirectory>().FirstOrDefault();
            string value = null;
            if (name == "Application2.Caption" && iptc != null) {
                value = iptc.GetString(IptcDirectory.TagCaption);
            } else if (name == "Application2.Keywords" && iptc != null) {
                string[] keywords = iptc.GetStringArray(IptcDirectory.TagKeywords);
                value = keywords == null ? null : string.Join(" ", keywords);
            } else if (name == "Photo.UserComment" && exif != null) {
                value = exif.GetDescription(ExifDirectoryBase.TagUserComment);
            }
            return value ?? "";
        }
    }
}
