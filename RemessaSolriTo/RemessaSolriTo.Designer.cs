namespace RemessaSolriTo
{
    partial class RemessaSolriTo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemessaSolriTo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbsRemittanceSplit = new System.Windows.Forms.SplitContainer();
            this.pgbSending = new System.Windows.Forms.ProgressBar();
            this.lblTotalFailed = new System.Windows.Forms.Label();
            this.lblTotalSended = new System.Windows.Forms.Label();
            this.lblTotalFiles = new System.Windows.Forms.Label();
            this.lblTotalWaiting = new System.Windows.Forms.Label();
            this.btnRemittanceFile = new System.Windows.Forms.Button();
            this.btnSendRemmitance = new System.Windows.Forms.Button();
            this.btnImportFiles = new System.Windows.Forms.Button();
            this.rbtLinkTo = new System.Windows.Forms.RadioButton();
            this.rbtImport = new System.Windows.Forms.RadioButton();
            this.txbRemittanceFile = new System.Windows.Forms.TextBox();
            this.txbRemittance = new System.Windows.Forms.TextBox();
            this.grdDocuments = new System.Windows.Forms.DataGridView();
            this.docDiretorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.docStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.docStatusIco = new System.Windows.Forms.DataGridViewImageColumn();
            this.docDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.docStatusMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNewOperation = new System.Windows.Forms.Button();
            this.gbLastRemmitances = new System.Windows.Forms.GroupBox();
            this.grdRemittance = new System.Windows.Forms.DataGridView();
            this.remDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remRemittance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbStatus = new System.Windows.Forms.GroupBox();
            this.btnTryConnect = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tbsMain = new System.Windows.Forms.TabControl();
            this.tabRemittance = new System.Windows.Forms.TabPage();
            this.tabConfig = new System.Windows.Forms.TabPage();
            this.gbDocDir = new System.Windows.Forms.GroupBox();
            this.lblDocDir = new System.Windows.Forms.Label();
            this.btnDocDir = new System.Windows.Forms.Button();
            this.txbDocDir = new System.Windows.Forms.TextBox();
            this.btnDocDest = new System.Windows.Forms.Button();
            this.txbDocDest = new System.Windows.Forms.TextBox();
            this.lblDocDest = new System.Windows.Forms.Label();
            this.gbCNABDir = new System.Windows.Forms.GroupBox();
            this.lblCNABExt = new System.Windows.Forms.Label();
            this.txbCNABExt = new System.Windows.Forms.TextBox();
            this.lblCNABDir = new System.Windows.Forms.Label();
            this.btnCNABDir = new System.Windows.Forms.Button();
            this.txbCNABDir = new System.Windows.Forms.TextBox();
            this.btnCNABDest = new System.Windows.Forms.Button();
            this.txbCNABDest = new System.Windows.Forms.TextBox();
            this.lblCNABDest = new System.Windows.Forms.Label();
            this.lblObrigatory1 = new System.Windows.Forms.Label();
            this.gbProxy = new System.Windows.Forms.GroupBox();
            this.btnTryConnectProxy = new System.Windows.Forms.Button();
            this.ckbUsesProxy = new System.Windows.Forms.CheckBox();
            this.txbProxyAddress = new System.Windows.Forms.TextBox();
            this.txbProxyUser = new System.Windows.Forms.TextBox();
            this.lblProxyUser = new System.Windows.Forms.Label();
            this.lblProxyAddress = new System.Windows.Forms.Label();
            this.txbProxyPort = new System.Windows.Forms.TextBox();
            this.lblProxyPass = new System.Windows.Forms.Label();
            this.txbProxyPass = new System.Windows.Forms.TextBox();
            this.lblProxyDoor = new System.Windows.Forms.Label();
            this.gbTypes = new System.Windows.Forms.GroupBox();
            this.grdTypes = new System.Windows.Forms.DataGridView();
            this.typCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typUses = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.typName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typSufix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txbToken = new System.Windows.Forms.TextBox();
            this.lblToken = new System.Windows.Forms.Label();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.lblObrigatoryDesc = new System.Windows.Forms.Label();
            this.tabSobre = new System.Windows.Forms.TabPage();
            this.btnHelp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSolriTo = new System.Windows.Forms.Label();
            this.lnkLanlenix = new System.Windows.Forms.LinkLabel();
            this.lnkSolriToSite = new System.Windows.Forms.LinkLabel();
            this.lnkSolriTo = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblAbout2 = new System.Windows.Forms.Label();
            this.lblAbout1 = new System.Windows.Forms.Label();
            this.pbLanlenix = new System.Windows.Forms.PictureBox();
            this.pbSolriTo = new System.Windows.Forms.PictureBox();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.tbsRemittanceSplit.Panel1.SuspendLayout();
            this.tbsRemittanceSplit.Panel2.SuspendLayout();
            this.tbsRemittanceSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).BeginInit();
            this.gbLastRemmitances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRemittance)).BeginInit();
            this.gbStatus.SuspendLayout();
            this.tbsMain.SuspendLayout();
            this.tabRemittance.SuspendLayout();
            this.tabConfig.SuspendLayout();
            this.gbDocDir.SuspendLayout();
            this.gbCNABDir.SuspendLayout();
            this.gbProxy.SuspendLayout();
            this.gbTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypes)).BeginInit();
            this.tabSobre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLanlenix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSolriTo)).BeginInit();
            this.SuspendLayout();
            // 
            // tbsRemittanceSplit
            // 
            resources.ApplyResources(this.tbsRemittanceSplit, "tbsRemittanceSplit");
            this.tbsRemittanceSplit.Name = "tbsRemittanceSplit";
            // 
            // tbsRemittanceSplit.Panel1
            // 
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.pgbSending);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.lblTotalFailed);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.lblTotalSended);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.lblTotalFiles);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.lblTotalWaiting);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.btnRemittanceFile);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.btnSendRemmitance);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.btnImportFiles);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.rbtLinkTo);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.rbtImport);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.txbRemittanceFile);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.txbRemittance);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.grdDocuments);
            this.tbsRemittanceSplit.Panel1.Controls.Add(this.btnNewOperation);
            resources.ApplyResources(this.tbsRemittanceSplit.Panel1, "tbsRemittanceSplit.Panel1");
            // 
            // tbsRemittanceSplit.Panel2
            // 
            this.tbsRemittanceSplit.Panel2.Controls.Add(this.gbLastRemmitances);
            this.tbsRemittanceSplit.Panel2.Controls.Add(this.gbStatus);
            resources.ApplyResources(this.tbsRemittanceSplit.Panel2, "tbsRemittanceSplit.Panel2");
            // 
            // pgbSending
            // 
            resources.ApplyResources(this.pgbSending, "pgbSending");
            this.pgbSending.Name = "pgbSending";
            // 
            // lblTotalFailed
            // 
            resources.ApplyResources(this.lblTotalFailed, "lblTotalFailed");
            this.lblTotalFailed.Name = "lblTotalFailed";
            // 
            // lblTotalSended
            // 
            resources.ApplyResources(this.lblTotalSended, "lblTotalSended");
            this.lblTotalSended.Name = "lblTotalSended";
            // 
            // lblTotalFiles
            // 
            resources.ApplyResources(this.lblTotalFiles, "lblTotalFiles");
            this.lblTotalFiles.Name = "lblTotalFiles";
            // 
            // lblTotalWaiting
            // 
            resources.ApplyResources(this.lblTotalWaiting, "lblTotalWaiting");
            this.lblTotalWaiting.Name = "lblTotalWaiting";
            // 
            // btnRemittanceFile
            // 
            resources.ApplyResources(this.btnRemittanceFile, "btnRemittanceFile");
            this.btnRemittanceFile.BackColor = System.Drawing.Color.SandyBrown;
            this.btnRemittanceFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemittanceFile.FlatAppearance.BorderSize = 0;
            this.btnRemittanceFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
            this.btnRemittanceFile.Name = "btnRemittanceFile";
            this.btnRemittanceFile.UseVisualStyleBackColor = false;
            this.btnRemittanceFile.Click += new System.EventHandler(this.btnRemittanceFile_Click);
            // 
            // btnSendRemmitance
            // 
            resources.ApplyResources(this.btnSendRemmitance, "btnSendRemmitance");
            this.btnSendRemmitance.BackColor = System.Drawing.Color.ForestGreen;
            this.btnSendRemmitance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendRemmitance.FlatAppearance.BorderSize = 0;
            this.btnSendRemmitance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.btnSendRemmitance.ForeColor = System.Drawing.Color.White;
            this.btnSendRemmitance.Name = "btnSendRemmitance";
            this.btnSendRemmitance.UseVisualStyleBackColor = false;
            this.btnSendRemmitance.Click += new System.EventHandler(this.btnSendRemmitance_Click);
            // 
            // btnImportFiles
            // 
            resources.ApplyResources(this.btnImportFiles, "btnImportFiles");
            this.btnImportFiles.BackColor = System.Drawing.Color.SandyBrown;
            this.btnImportFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportFiles.FlatAppearance.BorderSize = 0;
            this.btnImportFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
            this.btnImportFiles.ForeColor = System.Drawing.Color.White;
            this.btnImportFiles.Name = "btnImportFiles";
            this.btnImportFiles.UseVisualStyleBackColor = false;
            this.btnImportFiles.Click += new System.EventHandler(this.btnImportFiles_Click);
            // 
            // rbtLinkTo
            // 
            resources.ApplyResources(this.rbtLinkTo, "rbtLinkTo");
            this.rbtLinkTo.Name = "rbtLinkTo";
            this.rbtLinkTo.UseVisualStyleBackColor = true;
            // 
            // rbtImport
            // 
            resources.ApplyResources(this.rbtImport, "rbtImport");
            this.rbtImport.Checked = true;
            this.rbtImport.Name = "rbtImport";
            this.rbtImport.TabStop = true;
            this.rbtImport.UseVisualStyleBackColor = true;
            this.rbtImport.CheckedChanged += new System.EventHandler(this.rbtImport_CheckedChanged);
            // 
            // txbRemittanceFile
            // 
            resources.ApplyResources(this.txbRemittanceFile, "txbRemittanceFile");
            this.txbRemittanceFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRemittanceFile.Name = "txbRemittanceFile";
            // 
            // txbRemittance
            // 
            this.txbRemittance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbRemittance, "txbRemittance");
            this.txbRemittance.Name = "txbRemittance";
            // 
            // grdDocuments
            // 
            this.grdDocuments.AllowUserToAddRows = false;
            this.grdDocuments.AllowUserToResizeColumns = false;
            this.grdDocuments.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdDocuments, "grdDocuments");
            this.grdDocuments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDocuments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDocuments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDocuments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDocuments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.docDiretorio,
            this.docFileName,
            this.docType,
            this.docStatus,
            this.docStatusIco,
            this.docDelete,
            this.docStatusMessage});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDocuments.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDocuments.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDocuments.MultiSelect = false;
            this.grdDocuments.Name = "grdDocuments";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDocuments.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDocuments.RowHeadersVisible = false;
            this.grdDocuments.ShowCellErrors = false;
            this.grdDocuments.ShowCellToolTips = false;
            this.grdDocuments.ShowEditingIcon = false;
            this.grdDocuments.ShowRowErrors = false;
            this.grdDocuments.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDocuments_CellClick);
            this.grdDocuments.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdDocuments_CellMouseMove);
            this.grdDocuments.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDocuments_CellValueChanged);
            this.grdDocuments.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdDocuments_RowsAdded);
            this.grdDocuments.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grdDocuments_RowsRemoved);
            this.grdDocuments.SelectionChanged += new System.EventHandler(this.CancelSelection);
            // 
            // docDiretorio
            // 
            resources.ApplyResources(this.docDiretorio, "docDiretorio");
            this.docDiretorio.Name = "docDiretorio";
            // 
            // docFileName
            // 
            this.docFileName.FillWeight = 184.9846F;
            resources.ApplyResources(this.docFileName, "docFileName");
            this.docFileName.Name = "docFileName";
            this.docFileName.ReadOnly = true;
            // 
            // docType
            // 
            this.docType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.docType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.docType.FillWeight = 43.10094F;
            this.docType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.docType, "docType");
            this.docType.MaxDropDownItems = 10;
            this.docType.Name = "docType";
            // 
            // docStatus
            // 
            this.docStatus.FillWeight = 100.9007F;
            resources.ApplyResources(this.docStatus, "docStatus");
            this.docStatus.Name = "docStatus";
            this.docStatus.ReadOnly = true;
            // 
            // docStatusIco
            // 
            this.docStatusIco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = "System.Drawing.Bitmap";
            this.docStatusIco.DefaultCellStyle = dataGridViewCellStyle4;
            this.docStatusIco.FillWeight = 139.7662F;
            resources.ApplyResources(this.docStatusIco, "docStatusIco");
            this.docStatusIco.Image = ((System.Drawing.Image)(resources.GetObject("docStatusIco.Image")));
            this.docStatusIco.Name = "docStatusIco";
            // 
            // docDelete
            // 
            this.docDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.NullValue = null;
            this.docDelete.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.docDelete, "docDelete");
            this.docDelete.Image = ((System.Drawing.Image)(resources.GetObject("docDelete.Image")));
            this.docDelete.Name = "docDelete";
            // 
            // docStatusMessage
            // 
            resources.ApplyResources(this.docStatusMessage, "docStatusMessage");
            this.docStatusMessage.Name = "docStatusMessage";
            // 
            // btnNewOperation
            // 
            resources.ApplyResources(this.btnNewOperation, "btnNewOperation");
            this.btnNewOperation.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnNewOperation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewOperation.FlatAppearance.BorderSize = 0;
            this.btnNewOperation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnNewOperation.ForeColor = System.Drawing.Color.White;
            this.btnNewOperation.Name = "btnNewOperation";
            this.btnNewOperation.UseVisualStyleBackColor = false;
            this.btnNewOperation.Click += new System.EventHandler(this.btnNewOperation_Click);
            // 
            // gbLastRemmitances
            // 
            resources.ApplyResources(this.gbLastRemmitances, "gbLastRemmitances");
            this.gbLastRemmitances.Controls.Add(this.grdRemittance);
            this.gbLastRemmitances.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbLastRemmitances.Name = "gbLastRemmitances";
            this.gbLastRemmitances.TabStop = false;
            // 
            // grdRemittance
            // 
            this.grdRemittance.AllowUserToAddRows = false;
            this.grdRemittance.AllowUserToDeleteRows = false;
            this.grdRemittance.AllowUserToResizeColumns = false;
            this.grdRemittance.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdRemittance, "grdRemittance");
            this.grdRemittance.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdRemittance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRemittance.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdRemittance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRemittance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.remDate,
            this.remFileName,
            this.remRemittance,
            this.remPosition});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.ForestGreen;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRemittance.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdRemittance.MultiSelect = false;
            this.grdRemittance.Name = "grdRemittance";
            this.grdRemittance.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRemittance.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdRemittance.RowHeadersVisible = false;
            this.grdRemittance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRemittance.ShowCellErrors = false;
            this.grdRemittance.ShowCellToolTips = false;
            this.grdRemittance.ShowEditingIcon = false;
            this.grdRemittance.ShowRowErrors = false;
            this.grdRemittance.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRemittance_CellDoubleClick);
            // 
            // remDate
            // 
            this.remDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.remDate.DataPropertyName = "date";
            this.remDate.FillWeight = 108.0334F;
            resources.ApplyResources(this.remDate, "remDate");
            this.remDate.Name = "remDate";
            this.remDate.ReadOnly = true;
            // 
            // remFileName
            // 
            this.remFileName.DataPropertyName = "fileName";
            this.remFileName.FillWeight = 184.0075F;
            resources.ApplyResources(this.remFileName, "remFileName");
            this.remFileName.Name = "remFileName";
            this.remFileName.ReadOnly = true;
            // 
            // remRemittance
            // 
            this.remRemittance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.remRemittance.DataPropertyName = "remittanceCode";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.remRemittance.DefaultCellStyle = dataGridViewCellStyle9;
            this.remRemittance.FillWeight = 133.6107F;
            resources.ApplyResources(this.remRemittance, "remRemittance");
            this.remRemittance.Name = "remRemittance";
            this.remRemittance.ReadOnly = true;
            // 
            // remPosition
            // 
            this.remPosition.DataPropertyName = "position";
            resources.ApplyResources(this.remPosition, "remPosition");
            this.remPosition.Name = "remPosition";
            this.remPosition.ReadOnly = true;
            // 
            // gbStatus
            // 
            resources.ApplyResources(this.gbStatus, "gbStatus");
            this.gbStatus.Controls.Add(this.btnTryConnect);
            this.gbStatus.Controls.Add(this.lblStatus);
            this.gbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbStatus.Name = "gbStatus";
            this.gbStatus.TabStop = false;
            // 
            // btnTryConnect
            // 
            resources.ApplyResources(this.btnTryConnect, "btnTryConnect");
            this.btnTryConnect.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnTryConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTryConnect.FlatAppearance.BorderSize = 0;
            this.btnTryConnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTryConnect.ForeColor = System.Drawing.Color.White;
            this.btnTryConnect.Name = "btnTryConnect";
            this.btnTryConnect.UseVisualStyleBackColor = false;
            this.btnTryConnect.Click += new System.EventHandler(this.btnTryConnect_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // tbsMain
            // 
            this.tbsMain.Controls.Add(this.tabRemittance);
            this.tbsMain.Controls.Add(this.tabConfig);
            this.tbsMain.Controls.Add(this.tabSobre);
            resources.ApplyResources(this.tbsMain, "tbsMain");
            this.tbsMain.Name = "tbsMain";
            this.tbsMain.SelectedIndex = 0;
            this.tbsMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbsMain_Selecting);
            // 
            // tabRemittance
            // 
            this.tabRemittance.Controls.Add(this.tbsRemittanceSplit);
            resources.ApplyResources(this.tabRemittance, "tabRemittance");
            this.tabRemittance.Name = "tabRemittance";
            this.tabRemittance.UseVisualStyleBackColor = true;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.gbDocDir);
            this.tabConfig.Controls.Add(this.gbCNABDir);
            this.tabConfig.Controls.Add(this.lblObrigatory1);
            this.tabConfig.Controls.Add(this.gbProxy);
            this.tabConfig.Controls.Add(this.gbTypes);
            this.tabConfig.Controls.Add(this.txbToken);
            this.tabConfig.Controls.Add(this.lblToken);
            this.tabConfig.Controls.Add(this.btnSaveConfig);
            this.tabConfig.Controls.Add(this.lblObrigatoryDesc);
            resources.ApplyResources(this.tabConfig, "tabConfig");
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.UseVisualStyleBackColor = true;
            // 
            // gbDocDir
            // 
            resources.ApplyResources(this.gbDocDir, "gbDocDir");
            this.gbDocDir.Controls.Add(this.lblDocDir);
            this.gbDocDir.Controls.Add(this.btnDocDir);
            this.gbDocDir.Controls.Add(this.txbDocDir);
            this.gbDocDir.Controls.Add(this.btnDocDest);
            this.gbDocDir.Controls.Add(this.txbDocDest);
            this.gbDocDir.Controls.Add(this.lblDocDest);
            this.gbDocDir.MaximumSize = new System.Drawing.Size(800, 800);
            this.gbDocDir.MinimumSize = new System.Drawing.Size(637, 0);
            this.gbDocDir.Name = "gbDocDir";
            this.gbDocDir.TabStop = false;
            // 
            // lblDocDir
            // 
            resources.ApplyResources(this.lblDocDir, "lblDocDir");
            this.lblDocDir.Name = "lblDocDir";
            // 
            // btnDocDir
            // 
            resources.ApplyResources(this.btnDocDir, "btnDocDir");
            this.btnDocDir.BackColor = System.Drawing.Color.SandyBrown;
            this.btnDocDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDocDir.FlatAppearance.BorderSize = 0;
            this.btnDocDir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
            this.btnDocDir.Name = "btnDocDir";
            this.btnDocDir.UseVisualStyleBackColor = false;
            this.btnDocDir.Click += new System.EventHandler(this.btnDocDir_Click);
            // 
            // txbDocDir
            // 
            this.txbDocDir.AllowDrop = true;
            resources.ApplyResources(this.txbDocDir, "txbDocDir");
            this.txbDocDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbDocDir.Name = "txbDocDir";
            // 
            // btnDocDest
            // 
            resources.ApplyResources(this.btnDocDest, "btnDocDest");
            this.btnDocDest.BackColor = System.Drawing.Color.SandyBrown;
            this.btnDocDest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDocDest.FlatAppearance.BorderSize = 0;
            this.btnDocDest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
            this.btnDocDest.Name = "btnDocDest";
            this.btnDocDest.UseVisualStyleBackColor = false;
            this.btnDocDest.Click += new System.EventHandler(this.btnDocDest_Click);
            // 
            // txbDocDest
            // 
            resources.ApplyResources(this.txbDocDest, "txbDocDest");
            this.txbDocDest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbDocDest.Name = "txbDocDest";
            // 
            // lblDocDest
            // 
            resources.ApplyResources(this.lblDocDest, "lblDocDest");
            this.lblDocDest.Name = "lblDocDest";
            // 
            // gbCNABDir
            // 
            resources.ApplyResources(this.gbCNABDir, "gbCNABDir");
            this.gbCNABDir.Controls.Add(this.lblCNABExt);
            this.gbCNABDir.Controls.Add(this.txbCNABExt);
            this.gbCNABDir.Controls.Add(this.lblCNABDir);
            this.gbCNABDir.Controls.Add(this.btnCNABDir);
            this.gbCNABDir.Controls.Add(this.txbCNABDir);
            this.gbCNABDir.Controls.Add(this.btnCNABDest);
            this.gbCNABDir.Controls.Add(this.txbCNABDest);
            this.gbCNABDir.Controls.Add(this.lblCNABDest);
            this.gbCNABDir.MaximumSize = new System.Drawing.Size(800, 800);
            this.gbCNABDir.MinimumSize = new System.Drawing.Size(637, 0);
            this.gbCNABDir.Name = "gbCNABDir";
            this.gbCNABDir.TabStop = false;
            // 
            // lblCNABExt
            // 
            resources.ApplyResources(this.lblCNABExt, "lblCNABExt");
            this.lblCNABExt.Name = "lblCNABExt";
            // 
            // txbCNABExt
            // 
            this.txbCNABExt.AllowDrop = true;
            resources.ApplyResources(this.txbCNABExt, "txbCNABExt");
            this.txbCNABExt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbCNABExt.Name = "txbCNABExt";
            // 
            // lblCNABDir
            // 
            resources.ApplyResources(this.lblCNABDir, "lblCNABDir");
            this.lblCNABDir.Name = "lblCNABDir";
            // 
            // btnCNABDir
            // 
            resources.ApplyResources(this.btnCNABDir, "btnCNABDir");
            this.btnCNABDir.BackColor = System.Drawing.Color.SandyBrown;
            this.btnCNABDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCNABDir.FlatAppearance.BorderSize = 0;
            this.btnCNABDir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
            this.btnCNABDir.Name = "btnCNABDir";
            this.btnCNABDir.UseVisualStyleBackColor = false;
            this.btnCNABDir.Click += new System.EventHandler(this.btnCNABDir_Click);
            // 
            // txbCNABDir
            // 
            this.txbCNABDir.AllowDrop = true;
            resources.ApplyResources(this.txbCNABDir, "txbCNABDir");
            this.txbCNABDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbCNABDir.Name = "txbCNABDir";
            // 
            // btnCNABDest
            // 
            resources.ApplyResources(this.btnCNABDest, "btnCNABDest");
            this.btnCNABDest.BackColor = System.Drawing.Color.SandyBrown;
            this.btnCNABDest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCNABDest.FlatAppearance.BorderSize = 0;
            this.btnCNABDest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Chocolate;
            this.btnCNABDest.Name = "btnCNABDest";
            this.btnCNABDest.UseVisualStyleBackColor = false;
            this.btnCNABDest.Click += new System.EventHandler(this.btnCNABDest_Click);
            // 
            // txbCNABDest
            // 
            resources.ApplyResources(this.txbCNABDest, "txbCNABDest");
            this.txbCNABDest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbCNABDest.Name = "txbCNABDest";
            // 
            // lblCNABDest
            // 
            resources.ApplyResources(this.lblCNABDest, "lblCNABDest");
            this.lblCNABDest.Name = "lblCNABDest";
            // 
            // lblObrigatory1
            // 
            resources.ApplyResources(this.lblObrigatory1, "lblObrigatory1");
            this.lblObrigatory1.Name = "lblObrigatory1";
            // 
            // gbProxy
            // 
            this.gbProxy.Controls.Add(this.btnTryConnectProxy);
            this.gbProxy.Controls.Add(this.ckbUsesProxy);
            this.gbProxy.Controls.Add(this.txbProxyAddress);
            this.gbProxy.Controls.Add(this.txbProxyUser);
            this.gbProxy.Controls.Add(this.lblProxyUser);
            this.gbProxy.Controls.Add(this.lblProxyAddress);
            this.gbProxy.Controls.Add(this.txbProxyPort);
            this.gbProxy.Controls.Add(this.lblProxyPass);
            this.gbProxy.Controls.Add(this.txbProxyPass);
            this.gbProxy.Controls.Add(this.lblProxyDoor);
            this.gbProxy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbProxy, "gbProxy");
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.TabStop = false;
            // 
            // btnTryConnectProxy
            // 
            this.btnTryConnectProxy.BackColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.btnTryConnectProxy, "btnTryConnectProxy");
            this.btnTryConnectProxy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTryConnectProxy.FlatAppearance.BorderSize = 0;
            this.btnTryConnectProxy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnTryConnectProxy.ForeColor = System.Drawing.Color.White;
            this.btnTryConnectProxy.Name = "btnTryConnectProxy";
            this.btnTryConnectProxy.UseVisualStyleBackColor = false;
            this.btnTryConnectProxy.Click += new System.EventHandler(this.btnTryConnectProxy_Click);
            // 
            // ckbUsesProxy
            // 
            resources.ApplyResources(this.ckbUsesProxy, "ckbUsesProxy");
            this.ckbUsesProxy.Name = "ckbUsesProxy";
            this.ckbUsesProxy.UseVisualStyleBackColor = true;
            this.ckbUsesProxy.CheckedChanged += new System.EventHandler(this.ckbUsesProxy_CheckedChanged);
            // 
            // txbProxyAddress
            // 
            this.txbProxyAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbProxyAddress, "txbProxyAddress");
            this.txbProxyAddress.Name = "txbProxyAddress";
            // 
            // txbProxyUser
            // 
            this.txbProxyUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbProxyUser, "txbProxyUser");
            this.txbProxyUser.Name = "txbProxyUser";
            // 
            // lblProxyUser
            // 
            resources.ApplyResources(this.lblProxyUser, "lblProxyUser");
            this.lblProxyUser.Name = "lblProxyUser";
            // 
            // lblProxyAddress
            // 
            resources.ApplyResources(this.lblProxyAddress, "lblProxyAddress");
            this.lblProxyAddress.Name = "lblProxyAddress";
            // 
            // txbProxyPort
            // 
            this.txbProxyPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbProxyPort, "txbProxyPort");
            this.txbProxyPort.Name = "txbProxyPort";
            // 
            // lblProxyPass
            // 
            resources.ApplyResources(this.lblProxyPass, "lblProxyPass");
            this.lblProxyPass.Name = "lblProxyPass";
            // 
            // txbProxyPass
            // 
            this.txbProxyPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbProxyPass, "txbProxyPass");
            this.txbProxyPass.Name = "txbProxyPass";
            // 
            // lblProxyDoor
            // 
            resources.ApplyResources(this.lblProxyDoor, "lblProxyDoor");
            this.lblProxyDoor.Name = "lblProxyDoor";
            // 
            // gbTypes
            // 
            this.gbTypes.Controls.Add(this.grdTypes);
            this.gbTypes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.gbTypes, "gbTypes");
            this.gbTypes.Name = "gbTypes";
            this.gbTypes.TabStop = false;
            // 
            // grdTypes
            // 
            this.grdTypes.AllowUserToAddRows = false;
            this.grdTypes.AllowUserToDeleteRows = false;
            this.grdTypes.AllowUserToResizeColumns = false;
            this.grdTypes.AllowUserToResizeRows = false;
            resources.ApplyResources(this.grdTypes, "grdTypes");
            this.grdTypes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.typCode,
            this.typUses,
            this.typName,
            this.typPrefix,
            this.typSufix});
            this.grdTypes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdTypes.Name = "grdTypes";
            this.grdTypes.RowHeadersVisible = false;
            this.grdTypes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTypes.SelectionChanged += new System.EventHandler(this.CancelSelection);
            // 
            // typCode
            // 
            resources.ApplyResources(this.typCode, "typCode");
            this.typCode.Name = "typCode";
            // 
            // typUses
            // 
            this.typUses.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.typUses, "typUses");
            this.typUses.Name = "typUses";
            // 
            // typName
            // 
            resources.ApplyResources(this.typName, "typName");
            this.typName.Name = "typName";
            this.typName.ReadOnly = true;
            // 
            // typPrefix
            // 
            this.typPrefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.typPrefix, "typPrefix");
            this.typPrefix.MaxInputLength = 5;
            this.typPrefix.Name = "typPrefix";
            // 
            // typSufix
            // 
            this.typSufix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.typSufix, "typSufix");
            this.typSufix.MaxInputLength = 5;
            this.typSufix.Name = "typSufix";
            // 
            // txbToken
            // 
            this.txbToken.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txbToken, "txbToken");
            this.txbToken.Name = "txbToken";
            // 
            // lblToken
            // 
            resources.ApplyResources(this.lblToken, "lblToken");
            this.lblToken.Name = "lblToken";
            // 
            // btnSaveConfig
            // 
            resources.ApplyResources(this.btnSaveConfig, "btnSaveConfig");
            this.btnSaveConfig.BackColor = System.Drawing.Color.ForestGreen;
            this.btnSaveConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveConfig.FlatAppearance.BorderSize = 0;
            this.btnSaveConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGreen;
            this.btnSaveConfig.ForeColor = System.Drawing.Color.White;
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.UseVisualStyleBackColor = false;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // lblObrigatoryDesc
            // 
            resources.ApplyResources(this.lblObrigatoryDesc, "lblObrigatoryDesc");
            this.lblObrigatoryDesc.Name = "lblObrigatoryDesc";
            // 
            // tabSobre
            // 
            this.tabSobre.Controls.Add(this.btnHelp);
            this.tabSobre.Controls.Add(this.label2);
            this.tabSobre.Controls.Add(this.label1);
            this.tabSobre.Controls.Add(this.lblSolriTo);
            this.tabSobre.Controls.Add(this.lnkLanlenix);
            this.tabSobre.Controls.Add(this.lnkSolriToSite);
            this.tabSobre.Controls.Add(this.lnkSolriTo);
            this.tabSobre.Controls.Add(this.lblVersion);
            this.tabSobre.Controls.Add(this.lblAbout2);
            this.tabSobre.Controls.Add(this.lblAbout1);
            this.tabSobre.Controls.Add(this.pbLanlenix);
            this.tabSobre.Controls.Add(this.pbSolriTo);
            resources.ApplyResources(this.tabSobre, "tabSobre");
            this.tabSobre.Name = "tabSobre";
            this.tabSobre.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.RoyalBlue;
            this.btnHelp.ForeColor = System.Drawing.Color.White;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblSolriTo
            // 
            resources.ApplyResources(this.lblSolriTo, "lblSolriTo");
            this.lblSolriTo.Name = "lblSolriTo";
            // 
            // lnkLanlenix
            // 
            resources.ApplyResources(this.lnkLanlenix, "lnkLanlenix");
            this.lnkLanlenix.Name = "lnkLanlenix";
            this.lnkLanlenix.TabStop = true;
            this.lnkLanlenix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            // 
            // lnkSolriToSite
            // 
            resources.ApplyResources(this.lnkSolriToSite, "lnkSolriToSite");
            this.lnkSolriToSite.Name = "lnkSolriToSite";
            this.lnkSolriToSite.TabStop = true;
            this.lnkSolriToSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            // 
            // lnkSolriTo
            // 
            resources.ApplyResources(this.lnkSolriTo, "lnkSolriTo");
            this.lnkSolriTo.Name = "lnkSolriTo";
            this.lnkSolriTo.TabStop = true;
            this.lnkSolriTo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClicked);
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // lblAbout2
            // 
            resources.ApplyResources(this.lblAbout2, "lblAbout2");
            this.lblAbout2.Name = "lblAbout2";
            // 
            // lblAbout1
            // 
            resources.ApplyResources(this.lblAbout1, "lblAbout1");
            this.lblAbout1.Name = "lblAbout1";
            // 
            // pbLanlenix
            // 
            resources.ApplyResources(this.pbLanlenix, "pbLanlenix");
            this.pbLanlenix.Name = "pbLanlenix";
            this.pbLanlenix.TabStop = false;
            // 
            // pbSolriTo
            // 
            resources.ApplyResources(this.pbSolriTo, "pbSolriTo");
            this.pbSolriTo.BackColor = System.Drawing.Color.Transparent;
            this.pbSolriTo.Name = "pbSolriTo";
            this.pbSolriTo.TabStop = false;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.NullValue = "System.Drawing.Bitmap";
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewImageColumn1.FillWeight = 139.7662F;
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Red;
            dataGridViewCellStyle11.NullValue = null;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            // 
            // RemessaSolriTo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tbsMain);
            this.KeyPreview = true;
            this.Name = "RemessaSolriTo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tbsRemittanceSplit.Panel1.ResumeLayout(false);
            this.tbsRemittanceSplit.Panel1.PerformLayout();
            this.tbsRemittanceSplit.Panel2.ResumeLayout(false);
            this.tbsRemittanceSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocuments)).EndInit();
            this.gbLastRemmitances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRemittance)).EndInit();
            this.gbStatus.ResumeLayout(false);
            this.gbStatus.PerformLayout();
            this.tbsMain.ResumeLayout(false);
            this.tabRemittance.ResumeLayout(false);
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            this.gbDocDir.ResumeLayout(false);
            this.gbDocDir.PerformLayout();
            this.gbCNABDir.ResumeLayout(false);
            this.gbCNABDir.PerformLayout();
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            this.gbTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTypes)).EndInit();
            this.tabSobre.ResumeLayout(false);
            this.tabSobre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLanlenix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSolriTo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbsMain;
        private System.Windows.Forms.TabPage tabRemittance;
        private System.Windows.Forms.TabPage tabConfig;
        private System.Windows.Forms.TabPage tabSobre;
        private System.Windows.Forms.TextBox txbToken;
        private System.Windows.Forms.Label lblToken;
        private System.Windows.Forms.GroupBox gbTypes;
        private System.Windows.Forms.GroupBox gbProxy;
        private System.Windows.Forms.CheckBox ckbUsesProxy;
        private System.Windows.Forms.TextBox txbProxyPass;
        private System.Windows.Forms.Label lblProxyPass;
        private System.Windows.Forms.TextBox txbProxyUser;
        private System.Windows.Forms.Label lblProxyUser;
        private System.Windows.Forms.TextBox txbProxyPort;
        private System.Windows.Forms.Label lblProxyDoor;
        private System.Windows.Forms.TextBox txbProxyAddress;
        private System.Windows.Forms.Label lblProxyAddress;
        private System.Windows.Forms.Button btnTryConnectProxy;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.SplitContainer tbsRemittanceSplit;
        private System.Windows.Forms.Button btnImportFiles;
        private System.Windows.Forms.RadioButton rbtLinkTo;
        private System.Windows.Forms.RadioButton rbtImport;
        private System.Windows.Forms.TextBox txbRemittanceFile;
        private System.Windows.Forms.TextBox txbRemittance;
        private System.Windows.Forms.DataGridView grdDocuments;
        private System.Windows.Forms.GroupBox gbLastRemmitances;
        private System.Windows.Forms.DataGridView grdRemittance;
        private System.Windows.Forms.GroupBox gbStatus;
        private System.Windows.Forms.Button btnTryConnect;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCNABDir;
        private System.Windows.Forms.TextBox txbCNABDir;
        private System.Windows.Forms.Button btnCNABDir;
        private System.Windows.Forms.Button btnRemittanceFile;
        private System.Windows.Forms.Label lblTotalFailed;
        private System.Windows.Forms.Label lblTotalSended;
        private System.Windows.Forms.Label lblTotalFiles;
        private System.Windows.Forms.Label lblTotalWaiting;
        private System.Windows.Forms.ProgressBar pgbSending;
        private System.Windows.Forms.Button btnNewOperation;
        private System.Windows.Forms.Button btnSendRemmitance;
        private System.Windows.Forms.Label lblObrigatoryDesc;
        private System.Windows.Forms.Label lblObrigatory1;
        private System.Windows.Forms.PictureBox pbLanlenix;
        private System.Windows.Forms.PictureBox pbSolriTo;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Label lblAbout2;
        private System.Windows.Forms.Label lblAbout1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.LinkLabel lnkLanlenix;
        private System.Windows.Forms.LinkLabel lnkSolriToSite;
        private System.Windows.Forms.LinkLabel lnkSolriTo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSolriTo;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.DataGridView grdTypes;
        private System.Windows.Forms.DataGridViewTextBoxColumn remDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn remFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn remRemittance;
        private System.Windows.Forms.DataGridViewTextBoxColumn remPosition;
        private System.Windows.Forms.Label lblCNABDest;
        private System.Windows.Forms.TextBox txbCNABDest;
        private System.Windows.Forms.Button btnCNABDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn docDiretorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn docFileName;
        private System.Windows.Forms.DataGridViewComboBoxColumn docType;
        private System.Windows.Forms.DataGridViewTextBoxColumn docStatus;
        private System.Windows.Forms.DataGridViewImageColumn docStatusIco;
        private System.Windows.Forms.DataGridViewImageColumn docDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn docStatusMessage;
        private System.Windows.Forms.GroupBox gbCNABDir;
        private System.Windows.Forms.GroupBox gbDocDir;
        private System.Windows.Forms.Label lblDocDir;
        private System.Windows.Forms.Button btnDocDir;
        private System.Windows.Forms.TextBox txbDocDir;
        private System.Windows.Forms.Button btnDocDest;
        private System.Windows.Forms.TextBox txbDocDest;
        private System.Windows.Forms.Label lblDocDest;
        private System.Windows.Forms.Label lblCNABExt;
        private System.Windows.Forms.TextBox txbCNABExt;
        private System.Windows.Forms.DataGridViewTextBoxColumn typCode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn typUses;
        private System.Windows.Forms.DataGridViewTextBoxColumn typName;
        private System.Windows.Forms.DataGridViewTextBoxColumn typPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn typSufix;
    }
}
