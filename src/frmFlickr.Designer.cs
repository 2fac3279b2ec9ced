namespace PhotoSurferUpload {
    partial class frmFlickr {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlickr));
            this.TabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this.tp1 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAuthorize = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMiddle = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.tp2 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtnNewSet = new System.Windows.Forms.RadioButton();
            this.rbtnSelectSet = new System.Windows.Forms.RadioButton();
            this.rbtnNoSet = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.pnlNewSet = new DevExpress.XtraEditors.PanelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSetDesc = new DevExpress.XtraEditors.MemoEdit();
            this.txtSetName = new DevExpress.XtraEditors.TextEdit();
            this.pnlSelectSet = new DevExpress.XtraEditors.PanelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSetid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.tp3 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblErrorLog = new System.Windows.Forms.Label();
            this.lblCurrentFile = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSummary = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pbarprogress = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnd = new DevExpress.XtraEditors.SimpleButton();
            this.chkTag = new DevExpress.XtraEditors.CheckEdit();
            this.chkComments = new DevExpress.XtraEditors.CheckEdit();
            this.chkTitle = new DevExpress.XtraEditors.CheckEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.chkFamily = new DevExpress.XtraEditors.CheckEdit();
            this.chkFriends = new DevExpress.XtraEditors.CheckEdit();
            this.rbtnPublic = new System.Windows.Forms.RadioButton();
            this.rbtnPrivate = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TabCtrl)).BeginInit();
            this.TabCtrl.SuspendLayout();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewSet)).BeginInit();
            this.pnlNewSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelectSet)).BeginInit();
            this.pnlSelectSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbarprogress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamily.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFriends.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TabCtrl
            // 
            this.TabCtrl.Appearance.BackColor = System.Drawing.Color.White;
            this.TabCtrl.Appearance.BackColor2 = System.Drawing.Color.White;
            this.TabCtrl.Appearance.ForeColor = System.Drawing.Color.White;
            this.TabCtrl.Appearance.Options.UseBackColor = true;
            this.TabCtrl.Appearance.Options.UseForeColor = true;
            this.TabCtrl.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.TabCtrl.AppearancePage.Header.BackColor2 = System.Drawing.Color.White;
            this.TabCtrl.AppearancePage.Header.Options.UseBackColor = true;
            this.TabCtrl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.TabCtrl.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.White;
            this.TabCtrl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.TabCtrl.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.TabCtrl.AppearancePage.PageClient.BackColor2 = System.Drawing.Color.White;
            this.TabCtrl.AppearancePage.PageClient.Options.UseBackColor = true;
            this.TabCtrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabCtrl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCtrl.Location = new System.Drawing.Point(0, 0);
            this.TabCtrl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.TabCtrl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TabCtrl.Name = "TabCtrl";
            this.TabCtrl.SelectedTabPage = this.tp1;
            this.TabCtrl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.TabCtrl.Size = new System.Drawing.Size(438, 473);
            this.TabCtrl.TabIndex = 0;
            this.TabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tp1,
            this.tp2,
            this.tp3});
            this.TabCtrl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabCtrl_SelectedPageChanged);
            // 
            // tp1
            // 
            this.tp1.Appearance.Header.BackColor = System.Drawing.Color.White;
            this.tp1.Appearance.Header.BackColor2 = System.Drawing.Color.White;
            this.tp1.Appearance.Header.ForeColor = System.Drawing.Color.Black;
            this.tp1.Appearance.Header.Options.UseBackColor = true;
            this.tp1.Appearance.Header.Options.UseForeColor = true;
            this.tp1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tp1.Appearance.PageClient.Options.UseBackColor = true;
            this.tp1.Controls.Add(this.pictureBox1);
            this.tp1.Controls.Add(this.btnCancel);
            this.tp1.Controls.Add(this.btnAuthorize);
            this.tp1.Controls.Add(this.label3);
            this.tp1.Controls.Add(this.lblMiddle);
            this.tp1.Controls.Add(this.lblTop);
            this.tp1.Name = "tp1";
            this.tp1.Size = new System.Drawing.Size(438, 452);
            this.tp1.Text = "xtraTabPage1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PhotoSurferUpload.Properties.Resources.flickr_logo;
            this.pictureBox1.Location = new System.Drawing.Point(10, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(98, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AllowFocus = false;
            this.btnCancel.Location = new System.Drawing.Point(316, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAuthorize
            // 
            this.btnAuthorize.AllowFocus = false;
            this.btnAuthorize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAuthorize.Location = new System.Drawing.Point(230, 192);
            this.btnAuthorize.Name = "btnAuthorize";
            this.btnAuthorize.Size = new System.Drawing.Size(84, 23);
            this.btnAuthorize.TabIndex = 4;
            this.btnAuthorize.Text = "Authorize";
            this.btnAuthorize.Click += new System.EventHandler(this.btnAuthorize_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 236);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(390, 36);
            this.label3.TabIndex = 3;
            this.label3.Text = "(You can revoke this program's authorization at any time in your account page on Flickr.com)";
            // 
            // lblMiddle
            // 
            this.lblMiddle.Location = new System.Drawing.Point(10, 121);
            this.lblMiddle.Name = "lblMiddle";
            this.lblMiddle.Size = new System.Drawing.Size(401, 46);
            this.lblMiddle.TabIndex = 2;
            this.lblMiddle.Text = "Authorization is a simple one-time process which takes place in your web browser. When you're finished, return to this window to complete authorization. You must be connected to the internet.";
            // 
            // lblTop
            // 
            this.lblTop.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.Location = new System.Drawing.Point(10, 55);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(401, 36);
            this.lblTop.TabIndex = 1;
            this.lblTop.Text = "Flickr requires your authorization to allow PhotoSurfer to upload your photos";
            // 
            // tp2
            // 
            this.tp2.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tp2.Appearance.PageClient.Options.UseBackColor = true;
            this.tp2.Controls.Add(this.pictureBox2);
            this.tp2.Controls.Add(this.label1);
            this.tp2.Controls.Add(this.rbtnNewSet);
            this.tp2.Controls.Add(this.rbtnSelectSet);
            this.tp2.Controls.Add(this.rbtnNoSet);
            this.tp2.Controls.Add(this.panel2);
            this.tp2.Controls.Add(this.simpleButton2);
            this.tp2.Controls.Add(this.simpleButton1);
            this.tp2.Controls.Add(this.pnlNewSet);
            this.tp2.Controls.Add(this.pnlSelectSet);
            this.tp2.Controls.Add(this.label5);
            this.tp2.Name = "tp2";
            this.tp2.Size = new System.Drawing.Size(438, 452);
            this.tp2.Text = "xtraTabPage2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PhotoSurferUpload.Properties.Resources.flickr_logo;
            this.pictureBox2.Location = new System.Drawing.Point(10, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(98, 26);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 26;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(190, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 18);
            this.label1.TabIndex = 25;
            this.label1.Text = "Flickr Uploader";
            // 
            // rbtnNewSet
            // 
            this.rbtnNewSet.AutoSize = true;
            this.rbtnNewSet.Location = new System.Drawing.Point(31, 317);
            this.rbtnNewSet.Name = "rbtnNewSet";
            this.rbtnNewSet.Size = new System.Drawing.Size(109, 17);
            this.rbtnNewSet.TabIndex = 24;
            this.rbtnNewSet.Text = "Create a new Set";
            this.rbtnNewSet.UseVisualStyleBackColor = true;
            this.rbtnNewSet.CheckedChanged += new System.EventHandler(this.rbtnNewSet_CheckedChanged);
            // 
            // rbtnSelectSet
            // 
            this.rbtnSelectSet.AutoSize = true;
            this.rbtnSelectSet.Location = new System.Drawing.Point(31, 127);
            this.rbtnSelectSet.Name = "rbtnSelectSet";
            this.rbtnSelectSet.Size = new System.Drawing.Size(142, 17);
            this.rbtnSelectSet.TabIndex = 23;
            this.rbtnSelectSet.Text = "  Select Set from the List";
            this.rbtnSelectSet.UseVisualStyleBackColor = true;
            this.rbtnSelectSet.CheckedChanged += new System.EventHandler(this.rbtnSelectSet_CheckedChanged);
            // 
            // rbtnNoSet
            // 
            this.rbtnNoSet.AutoSize = true;
            this.rbtnNoSet.Checked = true;
            this.rbtnNoSet.Location = new System.Drawing.Point(31, 104);
            this.rbtnNoSet.Name = "rbtnNoSet";
            this.rbtnNoSet.Size = new System.Drawing.Size(101, 17);
            this.rbtnNoSet.TabIndex = 22;
            this.rbtnNoSet.TabStop = true;
            this.rbtnNoSet.Text = "Do not use Sets";
            this.rbtnNoSet.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Location = new System.Drawing.Point(5, 430);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(416, 4);
            this.panel2.TabIndex = 21;
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Location = new System.Drawing.Point(257, 437);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 9;
            this.simpleButton2.Text = "Next";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Location = new System.Drawing.Point(338, 437);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // pnlNewSet
            // 
            this.pnlNewSet.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlNewSet.Appearance.Options.UseBackColor = true;
            this.pnlNewSet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNewSet.Controls.Add(this.label6);
            this.pnlNewSet.Controls.Add(this.label4);
            this.pnlNewSet.Controls.Add(this.txtSetDesc);
            this.pnlNewSet.Controls.Add(this.txtSetName);
            this.pnlNewSet.Enabled = false;
            this.pnlNewSet.Location = new System.Drawing.Point(33, 340);
            this.pnlNewSet.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.pnlNewSet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlNewSet.Name = "pnlNewSet";
            this.pnlNewSet.Size = new System.Drawing.Size(380, 84);
            this.pnlNewSet.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Description";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Title";
            // 
            // txtSetDesc
            // 
            this.txtSetDesc.Location = new System.Drawing.Point(82, 28);
            this.txtSetDesc.Name = "txtSetDesc";
            this.txtSetDesc.Size = new System.Drawing.Size(295, 48);
            this.txtSetDesc.TabIndex = 1;
            // 
            // txtSetName
            // 
            this.txtSetName.Location = new System.Drawing.Point(82, 2);
            this.txtSetName.Name = "txtSetName";
            this.txtSetName.Properties.MaxLength = 50;
            this.txtSetName.Size = new System.Drawing.Size(295, 20);
            this.txtSetName.TabIndex = 0;
            // 
            // pnlSelectSet
            // 
            this.pnlSelectSet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSelectSet.Controls.Add(this.btnView);
            this.pnlSelectSet.Controls.Add(this.gridControl1);
            this.pnlSelectSet.Enabled = false;
            this.pnlSelectSet.Location = new System.Drawing.Point(33, 150);
            this.pnlSelectSet.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.pnlSelectSet.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlSelectSet.Name = "pnlSelectSet";
            this.pnlSelectSet.Size = new System.Drawing.Size(380, 154);
            this.pnlSelectSet.TabIndex = 6;
            // 
            // btnView
            // 
            this.btnView.AllowFocus = false;
            this.btnView.Location = new System.Drawing.Point(3, 126);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "View Set";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(4, 4);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(373, 116);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSetid,
            this.colTitle,
            this.colDesc,
            this.colCount});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colSetid
            // 
            this.colSetid.Caption = "gridColumn1";
            this.colSetid.FieldName = "SETID";
            this.colSetid.Name = "colSetid";
            this.colSetid.OptionsColumn.AllowEdit = false;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Title";
            this.colTitle.FieldName = "TITLE";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 100;
            // 
            // colDesc
            // 
            this.colDesc.Caption = "Description";
            this.colDesc.FieldName = "DESCR";
            this.colDesc.Name = "colDesc";
            this.colDesc.Visible = true;
            this.colDesc.VisibleIndex = 1;
            this.colDesc.Width = 252;
            // 
            // colCount
            // 
            this.colCount.Caption = "Photos";
            this.colCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCount.FieldName = "COUNT";
            this.colCount.Name = "colCount";
            this.colCount.OptionsColumn.AllowEdit = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Select Set for your Photos";
            // 
            // tp3
            // 
            this.tp3.Controls.Add(this.pictureBox3);
            this.tp3.Controls.Add(this.lblErrorLog);
            this.tp3.Controls.Add(this.lblCurrentFile);
            this.tp3.Controls.Add(this.panel1);
            this.tp3.Controls.Add(this.lblSummary);
            this.tp3.Controls.Add(this.lblProgress);
            this.tp3.Controls.Add(this.pbarprogress);
            this.tp3.Controls.Add(this.btnBack);
            this.tp3.Controls.Add(this.btnUpload);
            this.tp3.Controls.Add(this.btnEnd);
            this.tp3.Controls.Add(this.chkTag);
            this.tp3.Controls.Add(this.chkComments);
            this.tp3.Controls.Add(this.chkTitle);
            this.tp3.Controls.Add(this.label9);
            this.tp3.Controls.Add(this.chkFamily);
            this.tp3.Controls.Add(this.chkFriends);
            this.tp3.Controls.Add(this.rbtnPublic);
            this.tp3.Controls.Add(this.rbtnPrivate);
            this.tp3.Controls.Add(this.label8);
            this.tp3.Controls.Add(this.label7);
            this.tp3.Name = "tp3";
            this.tp3.Size = new System.Drawing.Size(438, 452);
            this.tp3.Text = "xtraTabPage1";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::PhotoSurferUpload.Properties.Resources.flickr_logo;
            this.pictureBox3.Location = new System.Drawing.Point(10, 13);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(98, 26);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 46;
            this.pictureBox3.TabStop = false;
            // 
            // lblErrorLog
            // 
            this.lblErrorLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblErrorLog.AutoSize = true;
            this.lblErrorLog.BackColor = System.Drawing.Color.White;
            this.lblErrorLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblErrorLog.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorLog.ForeColor = System.Drawing.Color.Blue;
            this.lblErrorLog.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblErrorLog.Location = new System.Drawing.Point(334, 407);
            this.lblErrorLog.Name = "lblErrorLog";
            this.lblErrorLog.Size = new System.Drawing.Size(76, 13);
            this.lblErrorLog.TabIndex = 45;
            this.lblErrorLog.Text = "View Error Log";
            this.lblErrorLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblErrorLog.Visible = false;
            this.lblErrorLog.Click += new System.EventHandler(this.lblErrorLog_Click);
            // 
            // lblCurrentFile
            // 
            this.lblCurrentFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentFile.AutoSize = true;
            this.lblCurrentFile.BackColor = System.Drawing.Color.White;
            this.lblCurrentFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCurrentFile.Location = new System.Drawing.Point(26, 364);
            this.lblCurrentFile.Name = "lblCurrentFile";
            this.lblCurrentFile.Size = new System.Drawing.Size(41, 13);
            this.lblCurrentFile.TabIndex = 21;
            this.lblCurrentFile.Text = "label11";
            this.lblCurrentFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurrentFile.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(7, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 4);
            this.panel1.TabIndex = 20;
            // 
            // lblSummary
            // 
            this.lblSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSummary.AutoSize = true;
            this.lblSummary.BackColor = System.Drawing.Color.White;
            this.lblSummary.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSummary.Location = new System.Drawing.Point(26, 407);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(41, 13);
            this.lblSummary.TabIndex = 19;
            this.lblSummary.Text = "label11";
            this.lblSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSummary.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.BackColor = System.Drawing.Color.White;
            this.lblProgress.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgress.Location = new System.Drawing.Point(286, 364);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(135, 19);
            this.lblProgress.TabIndex = 18;
            this.lblProgress.Text = "label10";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgress.Visible = false;
            // 
            // pbarprogress
            // 
            this.pbarprogress.Location = new System.Drawing.Point(13, 386);
            this.pbarprogress.Name = "pbarprogress";
            this.pbarprogress.Properties.LookAndFeel.SkinName = "Money Twins";
            this.pbarprogress.Size = new System.Drawing.Size(395, 18);
            this.pbarprogress.TabIndex = 17;
            this.pbarprogress.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.AllowFocus = false;
            this.btnBack.Location = new System.Drawing.Point(173, 438);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 16;
            this.btnBack.Text = "Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.AllowFocus = false;
            this.btnUpload.Location = new System.Drawing.Point(254, 438);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 15;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.AllowFocus = false;
            this.btnEnd.Location = new System.Drawing.Point(335, 438);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(75, 23);
            this.btnEnd.TabIndex = 14;
            this.btnEnd.Text = "Cancel";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // chkTag
            // 
            this.chkTag.EditValue = true;
            this.chkTag.Location = new System.Drawing.Point(181, 292);
            this.chkTag.Name = "chkTag";
            this.chkTag.Properties.Caption = "Upload Tags from EXIF";
            this.chkTag.Size = new System.Drawing.Size(162, 18);
            this.chkTag.TabIndex = 13;
            // 
            // chkComments
            // 
            this.chkComments.EditValue = true;
            this.chkComments.Location = new System.Drawing.Point(181, 267);
            this.chkComments.Name = "chkComments";
            this.chkComments.Properties.Caption = "Upload Comments from EXIF";
            this.chkComments.Size = new System.Drawing.Size(162, 18);
            this.chkComments.TabIndex = 12;
            // 
            // chkTitle
            // 
            this.chkTitle.EditValue = true;
            this.chkTitle.Location = new System.Drawing.Point(181, 242);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Properties.Caption = "Upload Title from EXIF";
            this.chkTitle.Size = new System.Drawing.Size(151, 18);
            this.chkTitle.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(9, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Attributes:";
            // 
            // chkFamily
            // 
            this.chkFamily.Enabled = false;
            this.chkFamily.Location = new System.Drawing.Point(299, 175);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Properties.Caption = "Your Family";
            this.chkFamily.Size = new System.Drawing.Size(87, 18);
            this.chkFamily.TabIndex = 9;
            // 
            // chkFriends
            // 
            this.chkFriends.Enabled = false;
            this.chkFriends.Location = new System.Drawing.Point(299, 150);
            this.chkFriends.Name = "chkFriends";
            this.chkFriends.Properties.Caption = "Your Friends";
            this.chkFriends.Size = new System.Drawing.Size(97, 18);
            this.chkFriends.TabIndex = 8;
            // 
            // rbtnPublic
            // 
            this.rbtnPublic.AutoSize = true;
            this.rbtnPublic.BackColor = System.Drawing.Color.White;
            this.rbtnPublic.Checked = true;
            this.rbtnPublic.Location = new System.Drawing.Point(183, 104);
            this.rbtnPublic.Name = "rbtnPublic";
            this.rbtnPublic.Size = new System.Drawing.Size(100, 17);
            this.rbtnPublic.TabIndex = 7;
            this.rbtnPublic.TabStop = true;
            this.rbtnPublic.Text = "Anyone (Public)";
            this.rbtnPublic.UseVisualStyleBackColor = false;
            // 
            // rbtnPrivate
            // 
            this.rbtnPrivate.AutoSize = true;
            this.rbtnPrivate.BackColor = System.Drawing.Color.White;
            this.rbtnPrivate.Location = new System.Drawing.Point(183, 127);
            this.rbtnPrivate.Name = "rbtnPrivate";
            this.rbtnPrivate.Size = new System.Drawing.Size(113, 17);
            this.rbtnPrivate.TabIndex = 6;
            this.rbtnPrivate.Text = "Only You (Private)";
            this.rbtnPrivate.UseVisualStyleBackColor = false;
            this.rbtnPrivate.CheckedChanged += new System.EventHandler(this.rbtnPrivate_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Who can see the photos?";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(347, 18);
            this.label7.TabIndex = 3;
            this.label7.Text = "Assign Privacy and Attributes to your uploads";
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Money Twins";
            // 
            // frmFlickr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 473);
            this.Controls.Add(this.TabCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmFlickr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload to Flickr";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFlickr_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFlickr_FormClosed);
            this.Load += new System.EventHandler(this.frmFlickr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabCtrl)).EndInit();
            this.TabCtrl.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            this.tp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tp2.ResumeLayout(false);
            this.tp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewSet)).EndInit();
            this.pnlNewSet.ResumeLayout(false);
            this.pnlNewSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelectSet)).EndInit();
            this.pnlSelectSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tp3.ResumeLayout(false);
            this.tp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbarprogress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFamily.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFriends.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl TabCtrl;
        private DevExpress.XtraTab.XtraTabPage tp1;
        private DevExpress.XtraTab.XtraTabPage tp2;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.Label lblMiddle;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAuthorize;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.PanelControl pnlSelectSet;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlNewSet;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MemoEdit txtSetDesc;
        private DevExpress.XtraEditors.TextEdit txtSetName;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraGrid.Columns.GridColumn colSetid;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraTab.XtraTabPage tp3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit chkComments;
        private DevExpress.XtraEditors.CheckEdit chkTitle;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.CheckEdit chkFamily;
        private DevExpress.XtraEditors.CheckEdit chkFriends;
        private System.Windows.Forms.RadioButton rbtnPublic;
        private System.Windows.Forms.RadioButton rbtnPrivate;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnUpload;
        private DevExpress.XtraEditors.SimpleButton btnEnd;
        private DevExpress.XtraEditors.CheckEdit chkTag;
        private System.Windows.Forms.Label lblProgress;
        private DevExpress.XtraEditors.ProgressBarControl pbarprogress;
        private System.Windows.Forms.Label lblSummary;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbtnSelectSet;
        private System.Windows.Forms.RadioButton rbtnNoSet;
        private System.Windows.Forms.RadioButton rbtnNewSet;
        private System.Windows.Forms.Label lblCurrentFile;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.Label lblErrorLog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
