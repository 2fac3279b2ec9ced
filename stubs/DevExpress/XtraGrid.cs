// Stand-in for DevExpress (a commercial control library that no registry here serves): the
// DevExpress.XtraGrid grid the forms use, as a read-only ListView that lists the rows of the
// bound DataTable with the view's visible columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns {
    public class OptionsColumn {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        /// <summary>
        /// AllowEdit and DisplayFormat are only held here, and cells always show Convert.ToString
        /// text; DevExpress applies the column's edit setting and display format.
        /// </summary>
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class GridColumnCollection : List<GridColumn> { }
}

namespace DevExpress.XtraGrid.Views.Base {
    public class BaseView : Component, ISupportInitialize {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid {
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>The view's behaviour, menu and display options: held, not acted on.</summary>
    public class GridOptions {
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridView : BaseView {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridOptions OptionsBehavior { get; } = new GridOptions();
        public GridOptions OptionsCustomization { get; } = new GridOptions();
        public GridOptions OptionsMenu { get; } = new GridOptions();
        public GridOptions OptionsSelection { get; } = new GridOptions();
        public GridOptions OptionsView { get; } = new GridOptions();

        /// <summary>The row the user picked; the first row once data is bound, -1 with none.</summary>
        public int FocusedRowHandle { get; set; } = -1;

        public int RowCount {
            get { return GridControl.Table == null ? 0 : GridControl.Table.Rows.Count; }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) {
            if (rowHandle < 0 || rowHandle >= RowCount) return null;
            return GridControl.Table.Rows[rowHandle][column.FieldName];
        }
    }
}

namespace DevExpress.XtraGrid {
    public class GridControl : ListView, ISupportInitialize {
        private object dataSource;

        public GridControl() {
            View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            GridLines = true;
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        internal DataTable Table {
            get { return dataSource as DataTable; }
        }

        /// <summary>
        /// Rows are copied into list items once, when DataSource is set, and only a DataTable is
        /// listed; DevExpress binds live, following later row changes, and also takes lists and
        /// other sources.
        /// </summary>
        public object DataSource {
            get { return dataSource; }
            set {
                dataSource = value;
                GridView view = (GridView)MainView;
                List<GridColumn> shown = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
                BeginUpdate();
                Columns.Clear();
                Items.Clear();
                foreach (GridColumn column in shown) Columns.Add(column.Caption, column.Width);
                if (Table != null) {
                    foreach (DataRow row in Table.Rows) {
                        Items.Add(new ListViewItem(shown.Select(c => Convert.ToString(row[c.FieldName])).ToArray()));
                    }
                }
                EndUpdate();
                view.FocusedRowHandle = Items.Count > 0 ? 0 : -1;
                if (Items.Count > 0) Items[0].Selected = true;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e) {
            if (SelectedIndices.Count > 0) ((GridView)MainView).FocusedRowHandle = SelectedIndices[0];
            base.OnSelectedIndexChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
