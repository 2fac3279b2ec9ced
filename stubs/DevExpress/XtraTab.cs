// Stand-in for DevExpress (a commercial control library that no registry here serves): the
// DevExpress.XtraTab control the form uses. Pages are panels that fill the control, one shown at
// a time; while ShowTabHeader is not False a strip of page headers is drawn above them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab {
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    /// <summary>The appearances of a tab page: its headers and its client area.</summary>
    public class PageAppearance {
        public PageAppearance(Control page) {
            PageClient = new AppearanceObject(page);
        }

        /// <summary>
        /// Header and HeaderActive have no owner, so colours set on them are kept but never drawn;
        /// OnPaint fills the selected header white and the others in the system control colour,
        /// whereas DevExpress paints headers with these appearances.
        /// </summary>
        public AppearanceObject Header { get; } = new AppearanceObject(null);
        public AppearanceObject HeaderActive { get; } = new AppearanceObject(null);
        public AppearanceObject PageClient { get; }
    }

    public class XtraTabPage : Panel {
        public XtraTabPage() { Appearance = new PageAppearance(this); }
        public PageAppearance Appearance { get; }
    }

    public class XtraTabPageCollection : List<XtraTabPage> {
        private readonly XtraTabControl owner;

        public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public new void AddRange(IEnumerable<XtraTabPage> pages) {
            foreach (XtraTabPage page in pages) {
                Add(page);
                page.Dock = DockStyle.Fill;
                owner.Controls.Add(page);
            }
            owner.ShowSelected();
        }
    }

    public class XtraTabControl : Control, ISupportInitialize {
        private const int HeaderHeight = 21;
        private XtraTabPage selected;
        private DefaultBoolean showTabHeader;

        public XtraTabControl() {
            TabPages = new XtraTabPageCollection(this);
            Appearance = new AppearanceObject(this);
            ShowTabHeader = DefaultBoolean.Default;
        }

        /// <summary>
        /// Only the after-change event exists here; DevExpress also raises SelectedPageChanging
        /// first, which can cancel the switch.
        /// </summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance(null);
        /// <summary>
        /// LookAndFeel and both border styles are only held; DevExpress draws the control and its
        /// pages with the chosen skin and borders.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }

        public DefaultBoolean ShowTabHeader {
            get { return showTabHeader; }
            set {
                showTabHeader = value;
                Padding = new Padding(0, value == DefaultBoolean.False ? 0 : HeaderHeight, 0, 0);
                Invalidate();
            }
        }

        public XtraTabPage SelectedTabPage {
            get { return selected; }
            set {
                if (value == selected) return;
                XtraTabPage prev = selected;
                selected = value;
                ShowSelected();
                if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, value));
            }
        }

        public int SelectedTabPageIndex {
            get { return TabPages.IndexOf(selected); }
            set { SelectedTabPage = TabPages[value]; }
        }

        internal void ShowSelected() {
            if (selected == null && TabPages.Count > 0) selected = TabPages[0];
            foreach (XtraTabPage page in TabPages) page.Visible = page == selected;
            Invalidate();
        }

        private Rectangle HeaderBounds(int index) {
            int x = 0;
            for (int i = 0; i < index; i++) x += HeaderBounds(i).Width;
            return new Rectangle(x, 0, TextRenderer.MeasureText(TabPages[index].Text, Font).Width + 12, HeaderHeight - 1);
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (Padding.Top == 0) return;
            for (int i = 0; i < TabPages.Count; i++) {
                Rectangle r = HeaderBounds(i);
                e.Graphics.FillRectangle(TabPages[i] == selected ? Brushes.White : SystemBrushes.Control, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(e.Graphics, TabPages[i].Text, Font, r, SystemColors.ControlText);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            for (int i = 0; i < TabPages.Count && Padding.Top > 0; i++) {
                if (HeaderBounds(i).Contains(e.Location)) SelectedTabPageIndex = i;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
