// Stand-in for DevExpress (a commercial control library that no registry here serves): the
// DevExpress.Utils and DevExpress.LookAndFeel types the forms set. Skins are not rebuilt; these
// hold the designer's values, and a BackColor is applied where the owner is a plain control.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils {
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo {
        public FormatType FormatType { get; set; }
    }

    public class AppearanceOptions {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject {
        private readonly Control owner;
        private Color backColor;

        public AppearanceObject(Control owner) {
            this.owner = owner;
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }

        public Color BackColor {
            get { return backColor; }
            set {
                backColor = value;
                if (owner != null) owner.BackColor = value;
            }
        }
    }
}

namespace DevExpress.LookAndFeel {
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel {
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component {
        public DefaultLookAndFeel(IContainer container) {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
