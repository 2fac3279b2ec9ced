// Stand-in for DevExpress (a commercial control library that no registry here serves): the
// DevExpress.XtraEditors controls the forms use, each on the nearest Windows Forms control.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls {
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}

namespace DevExpress.XtraEditors.Repository {
    /// <summary>An editor's Properties: the settings it passes on to its control.</summary>
    public class RepositoryItem : ISupportInitialize {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem {
        private readonly TextBox owner;
        public RepositoryItemTextEdit(TextBox owner) { this.owner = owner; }
        public int MaxLength { get { return owner.MaxLength; } set { owner.MaxLength = value; } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem {
        private readonly CheckBox owner;
        public RepositoryItemCheckEdit(CheckBox owner) { this.owner = owner; }
        public string Caption { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class RepositoryItemProgressBar : RepositoryItem {
        private readonly ProgressBar owner;
        public RepositoryItemProgressBar(ProgressBar owner) { this.owner = owner; }
        public int Minimum { get { return owner.Minimum; } set { owner.Minimum = value; } }
        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
    }
}

namespace DevExpress.XtraEditors {
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public class XtraForm : Form {
        /// <summary>
        /// Held, not applied: the designer's sizes are the DevExpress font's own, and scaling them
        /// to Mono's wider substitute fonts would push the buttons past the heights the form sets.
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get; set; }
    }

    public class SimpleButton : Button {
        /// <summary>False keeps the button out of the tab order, as it takes no focus.</summary>
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; } }
    }

    public class PanelControl : Panel, ISupportInitialize {
        public PanelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new BorderStyles BorderStyle {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; }
    }

    public class MemoEdit : TextEdit {
        public MemoEdit() {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class CheckEdit : CheckBox {
        public CheckEdit() {
            Properties = new RepositoryItemCheckEdit(this);
            AutoSize = true;
        }
        public RepositoryItemCheckEdit Properties { get; }
        public object EditValue { get { return Checked; } set { Checked = Convert.ToBoolean(value); } }
    }

    public class ProgressBarControl : ProgressBar {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(this); }
        public RepositoryItemProgressBar Properties { get; }

        /// <summary>The bar's value, kept between Minimum and Maximum.</summary>
        public int Position {
            get { return Value; }
            set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }
}
