/*
 * Shows ErrorTbl's PHOTO and ERRORDESC columns in a read-only grid; set ErrorTbl before showing
 * the form, as Load binds it only once.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;

namespace PhotoSurferUpload {
    public partial class frmErrorLog : XtraForm {

        public DataTable ErrorTbl;

        public frmErrorLog() {
            InitializeComponent();
        }

        private void frmErrorLog_Load(object sender, EventArgs e) {
            gridControl1.DataSource = ErrorTbl;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
    }
}
