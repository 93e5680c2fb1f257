namespace PrilaNor
{
    partial class ImageConverter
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageConverter));
            this.dlgFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lbxFiles = new System.Windows.Forms.ListBox();
            this.pbxOriginal = new System.Windows.Forms.PictureBox();
            this.gbxSource = new System.Windows.Forms.GroupBox();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblSource = new System.Windows.Forms.Label();
            this.gbxImageData = new System.Windows.Forms.GroupBox();
            this.lblOrigHeight = new System.Windows.Forms.Label();
            this.lblOrigWidth = new System.Windows.Forms.Label();
            this.lblOrigImage = new System.Windows.Forms.Label();
            this.lblImageHeight = new System.Windows.Forms.Label();
            this.lblImageWidth = new System.Windows.Forms.Label();
            this.lblImageFormat = new System.Windows.Forms.Label();
            this.lbxSelectFiles = new System.Windows.Forms.CheckedListBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbxCustomSize = new System.Windows.Forms.GroupBox();
            this.tbCustomHeight = new System.Windows.Forms.TextBox();
            this.tbCustomWidth = new System.Windows.Forms.TextBox();
            this.lblSizeHeight = new System.Windows.Forms.Label();
            this.lblSizeWidth = new System.Windows.Forms.Label();
            this.gbxFileName = new System.Windows.Forms.GroupBox();
            this.tbFileNumber = new System.Windows.Forms.TextBox();
            this.tbFileNameExt = new System.Windows.Forms.TextBox();
            this.rbFileNameOriginal = new System.Windows.Forms.RadioButton();
            this.rbFileNameIshida = new System.Windows.Forms.RadioButton();
            this.gbxOutputFolder = new System.Windows.Forms.GroupBox();
            this.lblChangeOutput = new System.Windows.Forms.LinkLabel();
            this.lblOpenExplorer = new System.Windows.Forms.LinkLabel();
            this.lblOutputFolder = new System.Windows.Forms.LinkLabel();
            this.gbxMode = new System.Windows.Forms.GroupBox();
            this.rbModeManual = new System.Windows.Forms.RadioButton();
            this.rbModeAuto = new System.Windows.Forms.RadioButton();
            this.gbxSize = new System.Windows.Forms.GroupBox();
            this.cmbSize = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbxResizeOptions = new System.Windows.Forms.GroupBox();
            this.btnRotate = new System.Windows.Forms.Button();
            this.gbxAnchorPosition = new System.Windows.Forms.GroupBox();
            this.lblAchorValue = new System.Windows.Forms.Label();
            this.btnAchorValuePlus = new System.Windows.Forms.Button();
            this.btnAchorValueMinus = new System.Windows.Forms.Button();
            this.btnAnchorLeft = new System.Windows.Forms.Button();
            this.btnAnchorRight = new System.Windows.Forms.Button();
            this.btnAnchorDown = new System.Windows.Forms.Button();
            this.btnAnchorCenter = new System.Windows.Forms.Button();
            this.btnAnchorUp = new System.Windows.Forms.Button();
            this.lblZoomLevel = new System.Windows.Forms.Label();
            this.trbZoomLevel = new System.Windows.Forms.TrackBar();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbResizeShrink = new System.Windows.Forms.RadioButton();
            this.rbResizeCrop = new System.Windows.Forms.RadioButton();
            this.btnConvert = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.gbxOutPutPreview = new System.Windows.Forms.GroupBox();
            this.pbxOutput = new System.Windows.Forms.PictureBox();
            this.pgbImage = new System.Windows.Forms.ProgressBar();
            this.pgbFiles = new System.Windows.Forms.ProgressBar();
            this.btnSave = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetLanguage1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetLanguage2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFileStatus = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOriginal)).BeginInit();
            this.gbxSource.SuspendLayout();
            this.gbxImageData.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbxCustomSize.SuspendLayout();
            this.gbxFileName.SuspendLayout();
            this.gbxOutputFolder.SuspendLayout();
            this.gbxMode.SuspendLayout();
            this.gbxSize.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbxResizeOptions.SuspendLayout();
            this.gbxAnchorPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomLevel)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbxOutPutPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOutput)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(6, 19);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(89, 24);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lbxFiles
            // 
            this.lbxFiles.FormattingEnabled = true;
            this.lbxFiles.Location = new System.Drawing.Point(6, 47);
            this.lbxFiles.Name = "lbxFiles";
            this.lbxFiles.Size = new System.Drawing.Size(260, 134);
            this.lbxFiles.TabIndex = 4;
            this.lbxFiles.SelectedIndexChanged += new System.EventHandler(this.lbxFiles_SelectedIndexChanged);
            // 
            // pbxOriginal
            // 
            this.pbxOriginal.Location = new System.Drawing.Point(6, 241);
            this.pbxOriginal.Name = "pbxOriginal";
            this.pbxOriginal.Size = new System.Drawing.Size(260, 179);
            this.pbxOriginal.TabIndex = 5;
            this.pbxOriginal.TabStop = false;
            // 
            // gbxSource
            // 
            this.gbxSource.Controls.Add(this.btnUnSelectAll);
            this.gbxSource.Controls.Add(this.btnSelectAll);
            this.gbxSource.Controls.Add(this.lblSource);
            this.gbxSource.Controls.Add(this.gbxImageData);
            this.gbxSource.Controls.Add(this.pbxOriginal);
            this.gbxSource.Controls.Add(this.lbxFiles);
            this.gbxSource.Controls.Add(this.btnBrowse);
            this.gbxSource.Controls.Add(this.lbxSelectFiles);
            this.gbxSource.Location = new System.Drawing.Point(12, 25);
            this.gbxSource.Name = "gbxSource";
            this.gbxSource.Size = new System.Drawing.Size(272, 553);
            this.gbxSource.TabIndex = 7;
            this.gbxSource.TabStop = false;
            this.gbxSource.Text = "Image Source Folder";
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(149, 195);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(114, 21);
            this.btnUnSelectAll.TabIndex = 10;
            this.btnUnSelectAll.Text = "Un-Select all";
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(6, 195);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(114, 21);
            this.btnSelectAll.TabIndex = 9;
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblSource
            // 
            this.lblSource.AutoEllipsis = true;
            this.lblSource.Location = new System.Drawing.Point(6, 204);
            this.lblSource.MaximumSize = new System.Drawing.Size(500, 0);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(260, 0);
            this.lblSource.TabIndex = 7;
            this.lblSource.Text = "     ";
            // 
            // gbxImageData
            // 
            this.gbxImageData.BackColor = System.Drawing.SystemColors.Control;
            this.gbxImageData.Controls.Add(this.lblOrigHeight);
            this.gbxImageData.Controls.Add(this.lblOrigWidth);
            this.gbxImageData.Controls.Add(this.lblOrigImage);
            this.gbxImageData.Controls.Add(this.lblImageHeight);
            this.gbxImageData.Controls.Add(this.lblImageWidth);
            this.gbxImageData.Controls.Add(this.lblImageFormat);
            this.gbxImageData.Location = new System.Drawing.Point(6, 435);
            this.gbxImageData.Name = "gbxImageData";
            this.gbxImageData.Size = new System.Drawing.Size(260, 106);
            this.gbxImageData.TabIndex = 6;
            this.gbxImageData.TabStop = false;
            this.gbxImageData.Text = "Image data";
            // 
            // lblOrigHeight
            // 
            this.lblOrigHeight.AutoSize = true;
            this.lblOrigHeight.Location = new System.Drawing.Point(14, 81);
            this.lblOrigHeight.Name = "lblOrigHeight";
            this.lblOrigHeight.Size = new System.Drawing.Size(28, 13);
            this.lblOrigHeight.TabIndex = 5;
            this.lblOrigHeight.Text = "       ";
            // 
            // lblOrigWidth
            // 
            this.lblOrigWidth.AutoSize = true;
            this.lblOrigWidth.Location = new System.Drawing.Point(14, 55);
            this.lblOrigWidth.Name = "lblOrigWidth";
            this.lblOrigWidth.Size = new System.Drawing.Size(28, 13);
            this.lblOrigWidth.TabIndex = 4;
            this.lblOrigWidth.Text = "       ";
            // 
            // lblOrigImage
            // 
            this.lblOrigImage.AutoSize = true;
            this.lblOrigImage.Location = new System.Drawing.Point(14, 29);
            this.lblOrigImage.Name = "lblOrigImage";
            this.lblOrigImage.Size = new System.Drawing.Size(28, 13);
            this.lblOrigImage.TabIndex = 3;
            this.lblOrigImage.Text = "       ";
            // 
            // lblImageHeight
            // 
            this.lblImageHeight.AutoSize = true;
            this.lblImageHeight.Location = new System.Drawing.Point(14, 68);
            this.lblImageHeight.Name = "lblImageHeight";
            this.lblImageHeight.Size = new System.Drawing.Size(44, 13);
            this.lblImageHeight.TabIndex = 2;
            this.lblImageHeight.Text = "Height: ";
            // 
            // lblImageWidth
            // 
            this.lblImageWidth.AutoSize = true;
            this.lblImageWidth.Location = new System.Drawing.Point(14, 42);
            this.lblImageWidth.Name = "lblImageWidth";
            this.lblImageWidth.Size = new System.Drawing.Size(41, 13);
            this.lblImageWidth.TabIndex = 1;
            this.lblImageWidth.Text = "Width: ";
            // 
            // lblImageFormat
            // 
            this.lblImageFormat.AutoSize = true;
            this.lblImageFormat.Location = new System.Drawing.Point(14, 16);
            this.lblImageFormat.Name = "lblImageFormat";
            this.lblImageFormat.Size = new System.Drawing.Size(68, 13);
            this.lblImageFormat.TabIndex = 0;
            this.lblImageFormat.Text = "Image format";
            // 
            // lbxSelectFiles
            // 
            this.lbxSelectFiles.CheckOnClick = true;
            this.lbxSelectFiles.FormattingEnabled = true;
            this.lbxSelectFiles.Location = new System.Drawing.Point(6, 47);
            this.lbxSelectFiles.Name = "lbxSelectFiles";
            this.lbxSelectFiles.Size = new System.Drawing.Size(260, 139);
            this.lbxSelectFiles.TabIndex = 8;
            this.lbxSelectFiles.SelectedIndexChanged += new System.EventHandler(this.lbxSelectFiles_SelectedIndexChanged);
            this.lbxSelectFiles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lbxSelectFiles_ItemCheck);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(297, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(515, 247);
            this.tabControl1.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbxCustomSize);
            this.tabPage1.Controls.Add(this.gbxFileName);
            this.tabPage1.Controls.Add(this.gbxOutputFolder);
            this.tabPage1.Controls.Add(this.gbxMode);
            this.tabPage1.Controls.Add(this.gbxSize);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(507, 221);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Options";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbxCustomSize
            // 
            this.gbxCustomSize.Controls.Add(this.tbCustomHeight);
            this.gbxCustomSize.Controls.Add(this.tbCustomWidth);
            this.gbxCustomSize.Controls.Add(this.lblSizeHeight);
            this.gbxCustomSize.Controls.Add(this.lblSizeWidth);
            this.gbxCustomSize.Location = new System.Drawing.Point(215, 76);
            this.gbxCustomSize.Name = "gbxCustomSize";
            this.gbxCustomSize.Size = new System.Drawing.Size(288, 64);
            this.gbxCustomSize.TabIndex = 10;
            this.gbxCustomSize.TabStop = false;
            this.gbxCustomSize.Text = "Custom size";
            this.gbxCustomSize.Visible = false;
            // 
            // tbCustomHeight
            // 
            this.tbCustomHeight.Location = new System.Drawing.Point(107, 31);
            this.tbCustomHeight.Name = "tbCustomHeight";
            this.tbCustomHeight.Size = new System.Drawing.Size(51, 20);
            this.tbCustomHeight.TabIndex = 5;
            this.tbCustomHeight.Leave += new System.EventHandler(this.tbCustomHeight_Leave);
            // 
            // tbCustomWidth
            // 
            this.tbCustomWidth.Location = new System.Drawing.Point(21, 30);
            this.tbCustomWidth.Name = "tbCustomWidth";
            this.tbCustomWidth.Size = new System.Drawing.Size(50, 20);
            this.tbCustomWidth.TabIndex = 4;
            this.tbCustomWidth.Leave += new System.EventHandler(this.tbCustomWidth_Leave);
            // 
            // lblSizeHeight
            // 
            this.lblSizeHeight.AutoSize = true;
            this.lblSizeHeight.Location = new System.Drawing.Point(104, 17);
            this.lblSizeHeight.Name = "lblSizeHeight";
            this.lblSizeHeight.Size = new System.Drawing.Size(38, 13);
            this.lblSizeHeight.TabIndex = 3;
            this.lblSizeHeight.Text = "Height";
            // 
            // lblSizeWidth
            // 
            this.lblSizeWidth.AutoSize = true;
            this.lblSizeWidth.Location = new System.Drawing.Point(18, 16);
            this.lblSizeWidth.Name = "lblSizeWidth";
            this.lblSizeWidth.Size = new System.Drawing.Size(35, 13);
            this.lblSizeWidth.TabIndex = 2;
            this.lblSizeWidth.Text = "Width";
            // 
            // gbxFileName
            // 
            this.gbxFileName.Controls.Add(this.tbFileNumber);
            this.gbxFileName.Controls.Add(this.tbFileNameExt);
            this.gbxFileName.Controls.Add(this.rbFileNameOriginal);
            this.gbxFileName.Controls.Add(this.rbFileNameIshida);
            this.gbxFileName.Location = new System.Drawing.Point(216, 6);
            this.gbxFileName.Name = "gbxFileName";
            this.gbxFileName.Size = new System.Drawing.Size(278, 65);
            this.gbxFileName.TabIndex = 9;
            this.gbxFileName.TabStop = false;
            this.gbxFileName.Text = "File name";
            // 
            // tbFileNumber
            // 
            this.tbFileNumber.Enabled = false;
            this.tbFileNumber.Location = new System.Drawing.Point(106, 9);
            this.tbFileNumber.MaxLength = 3;
            this.tbFileNumber.Name = "tbFileNumber";
            this.tbFileNumber.Size = new System.Drawing.Size(57, 20);
            this.tbFileNumber.TabIndex = 3;
            this.tbFileNumber.TextChanged += new System.EventHandler(this.tbFileNumber_TextChanged);
            // 
            // tbFileNameExt
            // 
            this.tbFileNameExt.Enabled = false;
            this.tbFileNameExt.Location = new System.Drawing.Point(106, 35);
            this.tbFileNameExt.Name = "tbFileNameExt";
            this.tbFileNameExt.Size = new System.Drawing.Size(58, 20);
            this.tbFileNameExt.TabIndex = 2;
            // 
            // rbFileNameOriginal
            // 
            this.rbFileNameOriginal.AutoSize = true;
            this.rbFileNameOriginal.Location = new System.Drawing.Point(6, 38);
            this.rbFileNameOriginal.Name = "rbFileNameOriginal";
            this.rbFileNameOriginal.Size = new System.Drawing.Size(101, 17);
            this.rbFileNameOriginal.TabIndex = 1;
            this.rbFileNameOriginal.Text = "Original name + ";
            this.rbFileNameOriginal.UseVisualStyleBackColor = true;
            this.rbFileNameOriginal.CheckedChanged += new System.EventHandler(this.rbFileNameOriginal_CheckedChanged);
            // 
            // rbFileNameIshida
            // 
            this.rbFileNameIshida.AutoSize = true;
            this.rbFileNameIshida.Checked = true;
            this.rbFileNameIshida.Location = new System.Drawing.Point(6, 15);
            this.rbFileNameIshida.Name = "rbFileNameIshida";
            this.rbFileNameIshida.Size = new System.Drawing.Size(74, 17);
            this.rbFileNameIshida.TabIndex = 0;
            this.rbFileNameIshida.TabStop = true;
            this.rbFileNameIshida.Text = "IMGSVxxx";
            this.rbFileNameIshida.UseVisualStyleBackColor = true;
            this.rbFileNameIshida.CheckedChanged += new System.EventHandler(this.rbFileNameIshida_CheckedChanged);
            // 
            // gbxOutputFolder
            // 
            this.gbxOutputFolder.Controls.Add(this.lblChangeOutput);
            this.gbxOutputFolder.Controls.Add(this.lblOpenExplorer);
            this.gbxOutputFolder.Controls.Add(this.lblOutputFolder);
            this.gbxOutputFolder.Location = new System.Drawing.Point(14, 147);
            this.gbxOutputFolder.Name = "gbxOutputFolder";
            this.gbxOutputFolder.Size = new System.Drawing.Size(487, 64);
            this.gbxOutputFolder.TabIndex = 8;
            this.gbxOutputFolder.TabStop = false;
            this.gbxOutputFolder.Text = "Output folder";
            // 
            // lblChangeOutput
            // 
            this.lblChangeOutput.AutoSize = true;
            this.lblChangeOutput.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblChangeOutput.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblChangeOutput.Location = new System.Drawing.Point(6, 48);
            this.lblChangeOutput.Name = "lblChangeOutput";
            this.lblChangeOutput.Size = new System.Drawing.Size(72, 13);
            this.lblChangeOutput.TabIndex = 10;
            this.lblChangeOutput.TabStop = true;
            this.lblChangeOutput.Text = "change folder";
            this.lblChangeOutput.VisitedLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblChangeOutput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblChangeOutput_LinkClicked);
            // 
            // lblOpenExplorer
            // 
            this.lblOpenExplorer.AutoSize = true;
            this.lblOpenExplorer.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblOpenExplorer.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblOpenExplorer.Location = new System.Drawing.Point(102, 48);
            this.lblOpenExplorer.Name = "lblOpenExplorer";
            this.lblOpenExplorer.Size = new System.Drawing.Size(82, 13);
            this.lblOpenExplorer.TabIndex = 9;
            this.lblOpenExplorer.TabStop = true;
            this.lblOpenExplorer.Text = "open in explorer";
            this.lblOpenExplorer.VisitedLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblOpenExplorer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblOpenExplorer_LinkClicked);
            // 
            // lblOutputFolder
            // 
            this.lblOutputFolder.AutoEllipsis = true;
            this.lblOutputFolder.AutoSize = true;
            this.lblOutputFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblOutputFolder.LinkColor = System.Drawing.Color.Blue;
            this.lblOutputFolder.Location = new System.Drawing.Point(6, 20);
            this.lblOutputFolder.MaximumSize = new System.Drawing.Size(470, 0);
            this.lblOutputFolder.Name = "lblOutputFolder";
            this.lblOutputFolder.Size = new System.Drawing.Size(0, 13);
            this.lblOutputFolder.TabIndex = 8;
            this.lblOutputFolder.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // gbxMode
            // 
            this.gbxMode.Controls.Add(this.rbModeManual);
            this.gbxMode.Controls.Add(this.rbModeAuto);
            this.gbxMode.Location = new System.Drawing.Point(14, 6);
            this.gbxMode.Name = "gbxMode";
            this.gbxMode.Size = new System.Drawing.Size(187, 65);
            this.gbxMode.TabIndex = 6;
            this.gbxMode.TabStop = false;
            this.gbxMode.Text = "Mode";
            // 
            // rbModeManual
            // 
            this.rbModeManual.AutoSize = true;
            this.rbModeManual.Location = new System.Drawing.Point(6, 38);
            this.rbModeManual.Name = "rbModeManual";
            this.rbModeManual.Size = new System.Drawing.Size(60, 17);
            this.rbModeManual.TabIndex = 1;
            this.rbModeManual.Text = "Manual";
            this.rbModeManual.UseVisualStyleBackColor = true;
            this.rbModeManual.CheckedChanged += new System.EventHandler(this.rbModeManual_CheckedChanged);
            // 
            // rbModeAuto
            // 
            this.rbModeAuto.AutoSize = true;
            this.rbModeAuto.Checked = true;
            this.rbModeAuto.Location = new System.Drawing.Point(6, 15);
            this.rbModeAuto.Name = "rbModeAuto";
            this.rbModeAuto.Size = new System.Drawing.Size(72, 17);
            this.rbModeAuto.TabIndex = 0;
            this.rbModeAuto.TabStop = true;
            this.rbModeAuto.Text = "Automatic";
            this.rbModeAuto.UseVisualStyleBackColor = true;
            this.rbModeAuto.CheckedChanged += new System.EventHandler(this.rbModeAuto_CheckedChanged);
            // 
            // gbxSize
            // 
            this.gbxSize.Controls.Add(this.cmbSize);
            this.gbxSize.Location = new System.Drawing.Point(14, 76);
            this.gbxSize.Name = "gbxSize";
            this.gbxSize.Size = new System.Drawing.Size(187, 65);
            this.gbxSize.TabIndex = 4;
            this.gbxSize.TabStop = false;
            this.gbxSize.Text = "Size";
            // 
            // cmbSize
            // 
            this.cmbSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new System.Drawing.Point(10, 30);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(167, 21);
            this.cmbSize.TabIndex = 2;
            this.cmbSize.SelectedIndexChanged += new System.EventHandler(this.cmbSize_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbxResizeOptions);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(507, 221);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Advanced";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbxResizeOptions
            // 
            this.gbxResizeOptions.Controls.Add(this.btnRotate);
            this.gbxResizeOptions.Controls.Add(this.gbxAnchorPosition);
            this.gbxResizeOptions.Controls.Add(this.lblZoomLevel);
            this.gbxResizeOptions.Controls.Add(this.trbZoomLevel);
            this.gbxResizeOptions.Location = new System.Drawing.Point(14, 6);
            this.gbxResizeOptions.Name = "gbxResizeOptions";
            this.gbxResizeOptions.Size = new System.Drawing.Size(463, 191);
            this.gbxResizeOptions.TabIndex = 8;
            this.gbxResizeOptions.TabStop = false;
            this.gbxResizeOptions.Text = "Resize options";
            // 
            // btnRotate
            // 
            this.btnRotate.Location = new System.Drawing.Point(175, 29);
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new System.Drawing.Size(159, 23);
            this.btnRotate.TabIndex = 6;
            this.btnRotate.Text = "Rotate 90 degrees cw";
            this.btnRotate.UseVisualStyleBackColor = true;
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // gbxAnchorPosition
            // 
            this.gbxAnchorPosition.Controls.Add(this.lblAchorValue);
            this.gbxAnchorPosition.Controls.Add(this.btnAchorValuePlus);
            this.gbxAnchorPosition.Controls.Add(this.btnAchorValueMinus);
            this.gbxAnchorPosition.Controls.Add(this.btnAnchorLeft);
            this.gbxAnchorPosition.Controls.Add(this.btnAnchorRight);
            this.gbxAnchorPosition.Controls.Add(this.btnAnchorDown);
            this.gbxAnchorPosition.Controls.Add(this.btnAnchorCenter);
            this.gbxAnchorPosition.Controls.Add(this.btnAnchorUp);
            this.gbxAnchorPosition.Location = new System.Drawing.Point(19, 20);
            this.gbxAnchorPosition.Name = "gbxAnchorPosition";
            this.gbxAnchorPosition.Size = new System.Drawing.Size(133, 139);
            this.gbxAnchorPosition.TabIndex = 4;
            this.gbxAnchorPosition.TabStop = false;
            this.gbxAnchorPosition.Text = "Anchor position";
            // 
            // lblAchorValue
            // 
            this.lblAchorValue.AutoSize = true;
            this.lblAchorValue.Location = new System.Drawing.Point(56, 118);
            this.lblAchorValue.Name = "lblAchorValue";
            this.lblAchorValue.Size = new System.Drawing.Size(13, 13);
            this.lblAchorValue.TabIndex = 8;
            this.lblAchorValue.Text = "1";
            this.lblAchorValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnAchorValuePlus
            // 
            this.btnAchorValuePlus.Location = new System.Drawing.Point(105, 114);
            this.btnAchorValuePlus.Name = "btnAchorValuePlus";
            this.btnAchorValuePlus.Size = new System.Drawing.Size(22, 21);
            this.btnAchorValuePlus.TabIndex = 7;
            this.btnAchorValuePlus.Text = "+";
            this.btnAchorValuePlus.UseVisualStyleBackColor = true;
            this.btnAchorValuePlus.Click += new System.EventHandler(this.btnAchorValuePlus_Click);
            // 
            // btnAchorValueMinus
            // 
            this.btnAchorValueMinus.Location = new System.Drawing.Point(9, 115);
            this.btnAchorValueMinus.Name = "btnAchorValueMinus";
            this.btnAchorValueMinus.Size = new System.Drawing.Size(22, 20);
            this.btnAchorValueMinus.TabIndex = 6;
            this.btnAchorValueMinus.Text = "-";
            this.btnAchorValueMinus.UseVisualStyleBackColor = true;
            this.btnAchorValueMinus.Click += new System.EventHandler(this.btnAchorValueMinus_Click);
            // 
            // btnAnchorLeft
            // 
            this.btnAnchorLeft.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAnchorLeft.Location = new System.Drawing.Point(18, 61);
            this.btnAnchorLeft.Name = "btnAnchorLeft";
            this.btnAnchorLeft.Size = new System.Drawing.Size(26, 24);
            this.btnAnchorLeft.TabIndex = 5;
            this.btnAnchorLeft.Text = "\u00AC";
            this.btnAnchorLeft.UseVisualStyleBackColor = true;
            this.btnAnchorLeft.Click += new System.EventHandler(this.btnAnchorLeft_Click);
            // 
            // btnAnchorRight
            // 
            this.btnAnchorRight.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAnchorRight.Location = new System.Drawing.Point(82, 61);
            this.btnAnchorRight.Name = "btnAnchorRight";
            this.btnAnchorRight.Size = new System.Drawing.Size(26, 24);
            this.btnAnchorRight.TabIndex = 4;
            this.btnAnchorRight.Text = "\uF0AE";
            this.btnAnchorRight.UseVisualStyleBackColor = true;
            this.btnAnchorRight.Click += new System.EventHandler(this.btnAnchorRight_Click);
            // 
            // btnAnchorDown
            // 
            this.btnAnchorDown.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAnchorDown.Location = new System.Drawing.Point(50, 90);
            this.btnAnchorDown.Name = "btnAnchorDown";
            this.btnAnchorDown.Size = new System.Drawing.Size(26, 24);
            this.btnAnchorDown.TabIndex = 3;
            this.btnAnchorDown.Text = "\uF0AF";
            this.btnAnchorDown.UseVisualStyleBackColor = true;
            this.btnAnchorDown.Click += new System.EventHandler(this.btnAnchorDown_Click);
            // 
            // btnAnchorCenter
            // 
            this.btnAnchorCenter.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAnchorCenter.Location = new System.Drawing.Point(50, 61);
            this.btnAnchorCenter.Name = "btnAnchorCenter";
            this.btnAnchorCenter.Size = new System.Drawing.Size(26, 24);
            this.btnAnchorCenter.TabIndex = 2;
            this.btnAnchorCenter.Text = " ";
            this.btnAnchorCenter.UseVisualStyleBackColor = true;
            this.btnAnchorCenter.Click += new System.EventHandler(this.btnAnchorCenter_Click);
            // 
            // btnAnchorUp
            // 
            this.btnAnchorUp.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnAnchorUp.Location = new System.Drawing.Point(50, 33);
            this.btnAnchorUp.Name = "btnAnchorUp";
            this.btnAnchorUp.Size = new System.Drawing.Size(26, 24);
            this.btnAnchorUp.TabIndex = 1;
            this.btnAnchorUp.Text = "\uF0AD";
            this.btnAnchorUp.UseVisualStyleBackColor = true;
            this.btnAnchorUp.Click += new System.EventHandler(this.btnAnchorUp_Click);
            // 
            // lblZoomLevel
            // 
            this.lblZoomLevel.AutoSize = true;
            this.lblZoomLevel.Location = new System.Drawing.Point(181, 98);
            this.lblZoomLevel.Name = "lblZoomLevel";
            this.lblZoomLevel.Size = new System.Drawing.Size(59, 13);
            this.lblZoomLevel.TabIndex = 3;
            this.lblZoomLevel.Text = "Zoom level";
            // 
            // trbZoomLevel
            // 
            this.trbZoomLevel.Location = new System.Drawing.Point(175, 114);
            this.trbZoomLevel.Minimum = -10;
            this.trbZoomLevel.Name = "trbZoomLevel";
            this.trbZoomLevel.Size = new System.Drawing.Size(174, 45);
            this.trbZoomLevel.TabIndex = 2;
            this.trbZoomLevel.Value = 5;
            this.trbZoomLevel.ValueChanged += new System.EventHandler(this.trbZoomLevel_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rbResizeShrink);
            this.groupBox5.Controls.Add(this.rbResizeCrop);
            this.groupBox5.Location = new System.Drawing.Point(152, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(238, 213);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Resize options";
            // 
            // rbResizeShrink
            // 
            this.rbResizeShrink.AutoSize = true;
            this.rbResizeShrink.Location = new System.Drawing.Point(119, 28);
            this.rbResizeShrink.Name = "rbResizeShrink";
            this.rbResizeShrink.Size = new System.Drawing.Size(55, 17);
            this.rbResizeShrink.TabIndex = 1;
            this.rbResizeShrink.TabStop = true;
            this.rbResizeShrink.Text = "Shrink";
            this.rbResizeShrink.UseVisualStyleBackColor = true;
            // 
            // rbResizeCrop
            // 
            this.rbResizeCrop.AutoSize = true;
            this.rbResizeCrop.Checked = true;
            this.rbResizeCrop.Location = new System.Drawing.Point(19, 28);
            this.rbResizeCrop.Name = "rbResizeCrop";
            this.rbResizeCrop.Size = new System.Drawing.Size(47, 17);
            this.rbResizeCrop.TabIndex = 0;
            this.rbResizeCrop.TabStop = true;
            this.rbResizeCrop.Text = "Crop";
            this.rbResizeCrop.UseVisualStyleBackColor = true;
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(586, 200);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(113, 33);
            this.btnConvert.TabIndex = 0;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Location = new System.Drawing.Point(6, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(135, 216);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Size";
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(8, 129);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(114, 63);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SR-2000";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(8, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(114, 104);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "UNI-7";
            // 
            // gbxOutPutPreview
            // 
            this.gbxOutPutPreview.Controls.Add(this.pbxOutput);
            this.gbxOutPutPreview.Location = new System.Drawing.Point(297, 316);
            this.gbxOutPutPreview.Name = "gbxOutPutPreview";
            this.gbxOutPutPreview.Size = new System.Drawing.Size(515, 262);
            this.gbxOutPutPreview.TabIndex = 9;
            this.gbxOutPutPreview.TabStop = false;
            this.gbxOutPutPreview.Text = "Output preview";
            // 
            // pbxOutput
            // 
            this.pbxOutput.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxOutput.Location = new System.Drawing.Point(18, 19);
            this.pbxOutput.Name = "pbxOutput";
            this.pbxOutput.Size = new System.Drawing.Size(480, 234);
            this.pbxOutput.TabIndex = 6;
            this.pbxOutput.TabStop = false;
            // 
            // pgbImage
            // 
            this.pgbImage.Location = new System.Drawing.Point(297, 277);
            this.pgbImage.Name = "pgbImage";
            this.pgbImage.Size = new System.Drawing.Size(181, 10);
            this.pgbImage.TabIndex = 8;
            this.pgbImage.Visible = false;
            // 
            // pgbFiles
            // 
            this.pgbFiles.Location = new System.Drawing.Point(297, 277);
            this.pgbFiles.Name = "pgbFiles";
            this.pgbFiles.Size = new System.Drawing.Size(181, 22);
            this.pgbFiles.TabIndex = 7;
            this.pgbFiles.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(696, 277);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(112, 34);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(824, 24);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenFolder,
            this.toolStripMenuItem1,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(35, 20);
            this.mnuFile.Text = "File";
            // 
            // mnuOpenFolder
            // 
            this.mnuOpenFolder.Name = "mnuOpenFolder";
            this.mnuOpenFolder.Size = new System.Drawing.Size(133, 22);
            this.mnuOpenFolder.Text = "Open Folder";
            this.mnuOpenFolder.Click += new System.EventHandler(this.openFolderToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(130, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(133, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLanguage});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(37, 20);
            this.mnuEdit.Text = "Edit";
            // 
            // mnuLanguage
            // 
            this.mnuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSetLanguage1,
            this.mnuSetLanguage2});
            this.mnuLanguage.Name = "mnuLanguage";
            this.mnuLanguage.Size = new System.Drawing.Size(121, 22);
            this.mnuLanguage.Text = "Language";
            // 
            // mnuSetLanguage1
            // 
            this.mnuSetLanguage1.Name = "mnuSetLanguage1";
            this.mnuSetLanguage1.Size = new System.Drawing.Size(120, 22);
            this.mnuSetLanguage1.Text = "English";
            this.mnuSetLanguage1.Click += new System.EventHandler(this.mnuSetLanguage1_Click);
            // 
            // mnuSetLanguage2
            // 
            this.mnuSetLanguage2.Name = "mnuSetLanguage2";
            this.mnuSetLanguage2.Size = new System.Drawing.Size(120, 22);
            this.mnuSetLanguage2.Text = "Japanese";
            this.mnuSetLanguage2.Click += new System.EventHandler(this.mnuSetLanguage2_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(40, 20);
            this.mnuHelp.Text = "Help";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(220, 22);
            this.mnuAbout.Text = "About PrilaNor";
            this.mnuAbout.Click += new System.EventHandler(this.aboutPrilaNorToolStripMenuItem_Click);
            // 
            // lblFileStatus
            // 
            this.lblFileStatus.AutoSize = true;
            this.lblFileStatus.Location = new System.Drawing.Point(298, 302);
            this.lblFileStatus.Name = "lblFileStatus";
            this.lblFileStatus.Size = new System.Drawing.Size(19, 13);
            this.lblFileStatus.TabIndex = 13;
            this.lblFileStatus.Text = "    ";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(696, 277);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(112, 34);
            this.btnStart.TabIndex = 14;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // ImageConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 588);
            this.Controls.Add(this.lblFileStatus);
            this.Controls.Add(this.pgbFiles);
            this.Controls.Add(this.pgbImage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbxOutPutPreview);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gbxSource);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImageConverter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrilaNor -  ISHIDA CO.,LTD ";
            ((System.ComponentModel.ISupportInitialize)(this.pbxOriginal)).EndInit();
            this.gbxSource.ResumeLayout(false);
            this.gbxImageData.ResumeLayout(false);
            this.gbxImageData.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbxCustomSize.ResumeLayout(false);
            this.gbxCustomSize.PerformLayout();
            this.gbxFileName.ResumeLayout(false);
            this.gbxFileName.PerformLayout();
            this.gbxOutputFolder.ResumeLayout(false);
            this.gbxOutputFolder.PerformLayout();
            this.gbxMode.ResumeLayout(false);
            this.gbxMode.PerformLayout();
            this.gbxSize.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.gbxResizeOptions.ResumeLayout(false);
            this.gbxResizeOptions.PerformLayout();
            this.gbxAnchorPosition.ResumeLayout(false);
            this.gbxAnchorPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbZoomLevel)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gbxOutPutPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxOutput)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FolderBrowserDialog dlgFolderBrowser;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.ListBox lbxFiles;
        private System.Windows.Forms.PictureBox pbxOriginal;
        private System.Windows.Forms.GroupBox gbxSource;
        private System.Windows.Forms.GroupBox gbxImageData;
        private System.Windows.Forms.Label lblImageFormat;
        private System.Windows.Forms.Label lblOrigHeight;
        private System.Windows.Forms.Label lblOrigWidth;
        private System.Windows.Forms.Label lblOrigImage;
        private System.Windows.Forms.Label lblImageHeight;
        private System.Windows.Forms.Label lblImageWidth;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbxResizeOptions;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbResizeShrink;
        private System.Windows.Forms.RadioButton rbResizeCrop;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox gbxOutPutPreview;
        private System.Windows.Forms.PictureBox pbxOutput;
        private System.Windows.Forms.GroupBox gbxSize;
        private System.Windows.Forms.GroupBox gbxMode;
        private System.Windows.Forms.RadioButton rbModeManual;
        private System.Windows.Forms.RadioButton rbModeAuto;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox gbxOutputFolder;
        private System.Windows.Forms.LinkLabel lblOutputFolder;
        private System.Windows.Forms.ProgressBar pgbFiles;
        private System.Windows.Forms.ProgressBar pgbImage;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuFile;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.Label lblFileStatus;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.ComboBox cmbSize;
        private System.Windows.Forms.LinkLabel lblOpenExplorer;
        private System.Windows.Forms.GroupBox gbxFileName;
        private System.Windows.Forms.LinkLabel lblChangeOutput;
        private System.Windows.Forms.GroupBox gbxCustomSize;
        private System.Windows.Forms.Label lblSizeHeight;
        private System.Windows.Forms.Label lblSizeWidth;
        private System.Windows.Forms.TextBox tbCustomWidth;
        private System.Windows.Forms.TextBox tbCustomHeight;
        private System.Windows.Forms.RadioButton rbFileNameOriginal;
        private System.Windows.Forms.RadioButton rbFileNameIshida;
        private System.Windows.Forms.TextBox tbFileNumber;
        private System.Windows.Forms.TextBox tbFileNameExt;
        private System.Windows.Forms.Label lblZoomLevel;
        private System.Windows.Forms.TrackBar trbZoomLevel;
        private System.Windows.Forms.GroupBox gbxAnchorPosition;
        private System.Windows.Forms.CheckedListBox lbxSelectFiles;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnAnchorUp;
        private System.Windows.Forms.Button btnAnchorLeft;
        private System.Windows.Forms.Button btnAnchorRight;
        private System.Windows.Forms.Button btnAnchorDown;
        private System.Windows.Forms.Button btnAnchorCenter;
        private System.Windows.Forms.ToolStripMenuItem mnuEdit;
        private System.Windows.Forms.ToolStripMenuItem mnuLanguage;
        private System.Windows.Forms.ToolStripMenuItem mnuSetLanguage1;
        private System.Windows.Forms.ToolStripMenuItem mnuSetLanguage2;
        private System.Windows.Forms.Button btnRotate;
        private System.Windows.Forms.Button btnAchorValueMinus;
        private System.Windows.Forms.Label lblAchorValue;
        private System.Windows.Forms.Button btnAchorValuePlus;
    }
}
