namespace VelneLio.WindowsClient.UI.Main {
    
    
    partial class MainForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelForHeader = new System.Windows.Forms.Panel();
            this.headerGradientPanel = new VelneLio.WindowsClient.UI.Controls.LinearGradientPanel();
            this.optionsButton = new System.Windows.Forms.Button();
            this.aboutContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.visitMyOnlineAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beforeLanguagesSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.languagesPlaceholderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.improveTranslationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cornerPictureBox = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.moreGroupBox = new System.Windows.Forms.GroupBox();
            this.expiresAfterDownloadCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.expiresDaysNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.receiverLanguageComboBox = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.passwordContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendPasswordInDownloadEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendPasswordInSeparateEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doNotSendPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storeInDropboxCheckBox = new System.Windows.Forms.CheckBox();
            this.notifyUponDownloadCheckBox = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.expiresAfterDownloadCountCheckBox = new System.Windows.Forms.CheckBox();
            this.expiresDaysCheckBox = new System.Windows.Forms.CheckBox();
            this.protectWithPasswordCheckBox = new System.Windows.Forms.CheckBox();
            this.normalGroupBox = new System.Windows.Forms.GroupBox();
            this.filesListView = new System.Windows.Forms.ListBox();
            this.moreLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.remarksContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.standardSignatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.filesContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeFromListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.additionalRemarksTextBox = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.receiversComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonUpload = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linearGradientPanel1 = new VelneLio.WindowsClient.UI.Controls.LinearGradientPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.initialBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.panelForHeader.SuspendLayout();
            this.headerGradientPanel.SuspendLayout();
            this.aboutContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cornerPictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            this.moreGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expiresAfterDownloadCountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiresDaysNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.passwordContextMenuStrip.SuspendLayout();
            this.normalGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.remarksContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.filesContextMenuStrip.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.panelForHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel1.Size = new System.Drawing.Size(552, 76);
            this.panel1.TabIndex = 12;
            // 
            // panelForHeader
            // 
            this.panelForHeader.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelForHeader.Controls.Add(this.headerGradientPanel);
            this.panelForHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelForHeader.Location = new System.Drawing.Point(0, 0);
            this.panelForHeader.Margin = new System.Windows.Forms.Padding(0);
            this.panelForHeader.Name = "panelForHeader";
            this.panelForHeader.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panelForHeader.Size = new System.Drawing.Size(552, 75);
            this.panelForHeader.TabIndex = 0;
            // 
            // headerGradientPanel
            // 
            this.headerGradientPanel.AutoSize = true;
            this.headerGradientPanel.Controls.Add(this.optionsButton);
            this.headerGradientPanel.Controls.Add(this.cornerPictureBox);
            this.headerGradientPanel.Controls.Add(this.label4);
            this.headerGradientPanel.Controls.Add(this.label5);
            this.headerGradientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerGradientPanel.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.headerGradientPanel.GradientEnd = System.Drawing.Color.GreenYellow;
            this.headerGradientPanel.GradientStart = System.Drawing.Color.White;
            this.headerGradientPanel.Location = new System.Drawing.Point(0, 0);
            this.headerGradientPanel.Name = "headerGradientPanel";
            this.headerGradientPanel.Size = new System.Drawing.Size(552, 74);
            this.headerGradientPanel.TabIndex = 0;
            this.headerGradientPanel.Text = "sw";
            // 
            // optionsButton
            // 
            this.optionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsButton.ContextMenuStrip = this.aboutContextMenuStrip;
            this.optionsButton.Image = ((System.Drawing.Image)(resources.GetObject("optionsButton.Image")));
            this.optionsButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.optionsButton.Location = new System.Drawing.Point(451, 12);
            this.optionsButton.Name = "optionsButton";
            this.optionsButton.Size = new System.Drawing.Size(89, 26);
            this.optionsButton.TabIndex = 2;
            this.optionsButton.Text = "&Options";
            this.optionsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.optionsButton.UseVisualStyleBackColor = true;
            this.optionsButton.Click += new System.EventHandler(this.optionsButton_Click);
            // 
            // aboutContextMenuStrip
            // 
            this.aboutContextMenuStrip.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.aboutContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.visitMyOnlineAccountToolStripMenuItem,
            this.logInToolStripMenuItem,
            this.toolStripSeparator2,
            this.checkForUpdatesToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.languageSeparator,
            this.languageToolStripMenuItem});
            this.aboutContextMenuStrip.Name = "aboutContextMenuStrip";
            this.aboutContextMenuStrip.Size = new System.Drawing.Size(183, 154);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.optionsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripMenuItem.Image")));
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.optionsToolStripMenuItem.Text = "&Settings...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(179, 6);
            // 
            // visitMyOnlineAccountToolStripMenuItem
            // 
            this.visitMyOnlineAccountToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.visitMyOnlineAccountToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("visitMyOnlineAccountToolStripMenuItem.Image")));
            this.visitMyOnlineAccountToolStripMenuItem.Name = "visitMyOnlineAccountToolStripMenuItem";
            this.visitMyOnlineAccountToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.visitMyOnlineAccountToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.visitMyOnlineAccountToolStripMenuItem.Text = "Visit my online account";
            this.visitMyOnlineAccountToolStripMenuItem.Click += new System.EventHandler(this.visitMyOnlineAccountToolStripMenuItem_Click);
            // 
            // logInToolStripMenuItem
            // 
            this.logInToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.logInToolStripMenuItem.Name = "logInToolStripMenuItem";
            this.logInToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.logInToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.logInToolStripMenuItem.Text = "Log in...";
            this.logInToolStripMenuItem.Click += new System.EventHandler(this.logInToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(179, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for &updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.infoToolStripMenuItem.Text = "&Info...";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // languageSeparator
            // 
            this.languageSeparator.Name = "languageSeparator";
            this.languageSeparator.Size = new System.Drawing.Size(179, 6);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.automaticToolStripMenuItem,
            this.beforeLanguagesSeparator,
            this.languagesPlaceholderToolStripMenuItem,
            this.toolStripSeparator7,
            this.improveTranslationsToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.DropDownOpening += new System.EventHandler(this.languageToolStripMenuItem_DropDownOpening);
            // 
            // automaticToolStripMenuItem
            // 
            this.automaticToolStripMenuItem.Name = "automaticToolStripMenuItem";
            this.automaticToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.automaticToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.automaticToolStripMenuItem.Text = "Automatic";
            this.automaticToolStripMenuItem.Click += new System.EventHandler(this.automaticToolStripMenuItem_Click);
            // 
            // beforeLanguagesSeparator
            // 
            this.beforeLanguagesSeparator.Name = "beforeLanguagesSeparator";
            this.beforeLanguagesSeparator.Size = new System.Drawing.Size(189, 6);
            // 
            // languagesPlaceholderToolStripMenuItem
            // 
            this.languagesPlaceholderToolStripMenuItem.Enabled = false;
            this.languagesPlaceholderToolStripMenuItem.Name = "languagesPlaceholderToolStripMenuItem";
            this.languagesPlaceholderToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.languagesPlaceholderToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.languagesPlaceholderToolStripMenuItem.Text = "(Languages Placeholder)";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(189, 6);
            // 
            // improveTranslationsToolStripMenuItem
            // 
            this.improveTranslationsToolStripMenuItem.Name = "improveTranslationsToolStripMenuItem";
            this.improveTranslationsToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.improveTranslationsToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.improveTranslationsToolStripMenuItem.Text = "Improve translation?";
            this.improveTranslationsToolStripMenuItem.Click += new System.EventHandler(this.improveTranslationsToolStripMenuItem_Click);
            // 
            // cornerPictureBox
            // 
            this.cornerPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.cornerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("cornerPictureBox.Image")));
            this.cornerPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cornerPictureBox.Location = new System.Drawing.Point(17, 13);
            this.cornerPictureBox.Name = "cornerPictureBox";
            this.cornerPictureBox.Size = new System.Drawing.Size(48, 48);
            this.cornerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cornerPictureBox.TabIndex = 12;
            this.cornerPictureBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(84, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(351, 29);
            this.label4.TabIndex = 1;
            this.label4.Text = "Send large files and folders by e-mail";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(83, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 19);
            this.label5.TabIndex = 0;
            this.label5.Text = "VelneLio";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.moreGroupBox);
            this.panel2.Controls.Add(this.normalGroupBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 79);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(9, 3, 9, 9);
            this.panel2.Size = new System.Drawing.Size(546, 335);
            this.panel2.TabIndex = 13;
            // 
            // moreGroupBox
            // 
            this.moreGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.moreGroupBox.Controls.Add(this.expiresAfterDownloadCountNumericUpDown);
            this.moreGroupBox.Controls.Add(this.expiresDaysNumericUpDown);
            this.moreGroupBox.Controls.Add(this.receiverLanguageComboBox);
            this.moreGroupBox.Controls.Add(this.label11);
            this.moreGroupBox.Controls.Add(this.pictureBox3);
            this.moreGroupBox.Controls.Add(this.storeInDropboxCheckBox);
            this.moreGroupBox.Controls.Add(this.notifyUponDownloadCheckBox);
            this.moreGroupBox.Controls.Add(this.label10);
            this.moreGroupBox.Controls.Add(this.label9);
            this.moreGroupBox.Controls.Add(this.passwordTextBox);
            this.moreGroupBox.Controls.Add(this.expiresAfterDownloadCountCheckBox);
            this.moreGroupBox.Controls.Add(this.expiresDaysCheckBox);
            this.moreGroupBox.Controls.Add(this.protectWithPasswordCheckBox);
            this.moreGroupBox.Location = new System.Drawing.Point(286, 3);
            this.moreGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.moreGroupBox.Name = "moreGroupBox";
            this.moreGroupBox.Padding = new System.Windows.Forms.Padding(9);
            this.moreGroupBox.Size = new System.Drawing.Size(251, 323);
            this.moreGroupBox.TabIndex = 1;
            this.moreGroupBox.TabStop = false;
            // 
            // expiresAfterDownloadCountNumericUpDown
            // 
            this.expiresAfterDownloadCountNumericUpDown.Location = new System.Drawing.Point(124, 51);
            this.expiresAfterDownloadCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.expiresAfterDownloadCountNumericUpDown.Name = "expiresAfterDownloadCountNumericUpDown";
            this.expiresAfterDownloadCountNumericUpDown.Size = new System.Drawing.Size(38, 21);
            this.expiresAfterDownloadCountNumericUpDown.TabIndex = 4;
            this.expiresAfterDownloadCountNumericUpDown.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.expiresAfterDownloadCountNumericUpDown.ValueChanged += new System.EventHandler(this.expiresAfterDownloadCountNumericUpDown_ValueChanged);
            // 
            // expiresDaysNumericUpDown
            // 
            this.expiresDaysNumericUpDown.Location = new System.Drawing.Point(124, 23);
            this.expiresDaysNumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.expiresDaysNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.expiresDaysNumericUpDown.Name = "expiresDaysNumericUpDown";
            this.expiresDaysNumericUpDown.Size = new System.Drawing.Size(38, 21);
            this.expiresDaysNumericUpDown.TabIndex = 1;
            this.expiresDaysNumericUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.expiresDaysNumericUpDown.ValueChanged += new System.EventHandler(this.expiresDaysNumericUpDown_ValueChanged);
            // 
            // receiverLanguageComboBox
            // 
            this.receiverLanguageComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.receiverLanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.receiverLanguageComboBox.FormattingEnabled = true;
            this.receiverLanguageComboBox.Location = new System.Drawing.Point(11, 155);
            this.receiverLanguageComboBox.MaxDropDownItems = 20;
            this.receiverLanguageComboBox.Name = "receiverLanguageComboBox";
            this.receiverLanguageComboBox.Size = new System.Drawing.Size(228, 21);
            this.receiverLanguageComboBox.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(8, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(96, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Receiver &language";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.ContextMenuStrip = this.passwordContextMenuStrip;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(222, 89);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // passwordContextMenuStrip
            // 
            this.passwordContextMenuStrip.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.passwordContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendPasswordInDownloadEmailToolStripMenuItem,
            this.sendPasswordInSeparateEmailToolStripMenuItem,
            this.doNotSendPasswordToolStripMenuItem});
            this.passwordContextMenuStrip.Name = "passwordContextMenuStrip";
            this.passwordContextMenuStrip.Size = new System.Drawing.Size(258, 92);
            // 
            // sendPasswordInDownloadEmailToolStripMenuItem
            // 
            this.sendPasswordInDownloadEmailToolStripMenuItem.Checked = true;
            this.sendPasswordInDownloadEmailToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sendPasswordInDownloadEmailToolStripMenuItem.Name = "sendPasswordInDownloadEmailToolStripMenuItem";
            this.sendPasswordInDownloadEmailToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.sendPasswordInDownloadEmailToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.sendPasswordInDownloadEmailToolStripMenuItem.Tag = "0";
            this.sendPasswordInDownloadEmailToolStripMenuItem.Text = "Send password in the download e-mail";
            this.sendPasswordInDownloadEmailToolStripMenuItem.Click += new System.EventHandler(this.sendPasswordInDownloadEmailToolStripMenuItem_Click);
            // 
            // sendPasswordInSeparateEmailToolStripMenuItem
            // 
            this.sendPasswordInSeparateEmailToolStripMenuItem.Name = "sendPasswordInSeparateEmailToolStripMenuItem";
            this.sendPasswordInSeparateEmailToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.sendPasswordInSeparateEmailToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.sendPasswordInSeparateEmailToolStripMenuItem.Tag = "1";
            this.sendPasswordInSeparateEmailToolStripMenuItem.Text = "Send password in a separate e-mail";
            this.sendPasswordInSeparateEmailToolStripMenuItem.Click += new System.EventHandler(this.sendPasswordInSeparateEmailToolStripMenuItem_Click);
            // 
            // doNotSendPasswordToolStripMenuItem
            // 
            this.doNotSendPasswordToolStripMenuItem.Name = "doNotSendPasswordToolStripMenuItem";
            this.doNotSendPasswordToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.doNotSendPasswordToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.doNotSendPasswordToolStripMenuItem.Tag = "2";
            this.doNotSendPasswordToolStripMenuItem.Text = "Do not send password";
            this.doNotSendPasswordToolStripMenuItem.Click += new System.EventHandler(this.doNotSendPasswordToolStripMenuItem_Click);
            // 
            // storeInDropboxCheckBox
            // 
            this.storeInDropboxCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storeInDropboxCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.storeInDropboxCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.storeInDropboxCheckBox.Location = new System.Drawing.Point(12, 231);
            this.storeInDropboxCheckBox.Name = "storeInDropboxCheckBox";
            this.storeInDropboxCheckBox.Size = new System.Drawing.Size(227, 33);
            this.storeInDropboxCheckBox.TabIndex = 11;
            this.storeInDropboxCheckBox.Text = "Also &store in my Dropbox";
            this.storeInDropboxCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.storeInDropboxCheckBox.UseVisualStyleBackColor = true;
            // 
            // notifyUponDownloadCheckBox
            // 
            this.notifyUponDownloadCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.notifyUponDownloadCheckBox.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.notifyUponDownloadCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.notifyUponDownloadCheckBox.Location = new System.Drawing.Point(12, 192);
            this.notifyUponDownloadCheckBox.Name = "notifyUponDownloadCheckBox";
            this.notifyUponDownloadCheckBox.Size = new System.Drawing.Size(227, 33);
            this.notifyUponDownloadCheckBox.TabIndex = 10;
            this.notifyUponDownloadCheckBox.Text = "&Notify me when file was downloaded";
            this.notifyUponDownloadCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.notifyUponDownloadCheckBox.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(168, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "days";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(168, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "downloads";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextBox.Location = new System.Drawing.Point(11, 105);
            this.passwordTextBox.MaxLength = 20;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(228, 21);
            this.passwordTextBox.TabIndex = 7;
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.passwordTextBox.TextChanged += new System.EventHandler(this.passwordTextBox_TextChanged);
            // 
            // expiresAfterDownloadCountCheckBox
            // 
            this.expiresAfterDownloadCountCheckBox.AutoSize = true;
            this.expiresAfterDownloadCountCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.expiresAfterDownloadCountCheckBox.Location = new System.Drawing.Point(11, 52);
            this.expiresAfterDownloadCountCheckBox.Name = "expiresAfterDownloadCountCheckBox";
            this.expiresAfterDownloadCountCheckBox.Size = new System.Drawing.Size(102, 17);
            this.expiresAfterDownloadCountCheckBox.TabIndex = 3;
            this.expiresAfterDownloadCountCheckBox.Text = "File expires &after";
            this.expiresAfterDownloadCountCheckBox.UseVisualStyleBackColor = true;
            this.expiresAfterDownloadCountCheckBox.CheckedChanged += new System.EventHandler(this.expiresAfterDownloadCountCheckBox_CheckedChanged);
            // 
            // expiresDaysCheckBox
            // 
            this.expiresDaysCheckBox.AutoSize = true;
            this.expiresDaysCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.expiresDaysCheckBox.Location = new System.Drawing.Point(11, 25);
            this.expiresDaysCheckBox.Name = "expiresDaysCheckBox";
            this.expiresDaysCheckBox.Size = new System.Drawing.Size(89, 17);
            this.expiresDaysCheckBox.TabIndex = 0;
            this.expiresDaysCheckBox.Text = "File e&xpires in";
            this.expiresDaysCheckBox.UseVisualStyleBackColor = true;
            this.expiresDaysCheckBox.CheckedChanged += new System.EventHandler(this.expiresDaysCheckBox_CheckedChanged);
            // 
            // protectWithPasswordCheckBox
            // 
            this.protectWithPasswordCheckBox.AutoSize = true;
            this.protectWithPasswordCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.protectWithPasswordCheckBox.Location = new System.Drawing.Point(11, 88);
            this.protectWithPasswordCheckBox.Name = "protectWithPasswordCheckBox";
            this.protectWithPasswordCheckBox.Size = new System.Drawing.Size(146, 17);
            this.protectWithPasswordCheckBox.TabIndex = 6;
            this.protectWithPasswordCheckBox.Text = "Protect file with &password";
            this.protectWithPasswordCheckBox.UseVisualStyleBackColor = true;
            this.protectWithPasswordCheckBox.CheckedChanged += new System.EventHandler(this.protectWithPasswordCheckBox_CheckedChanged);
            // 
            // normalGroupBox
            // 
            this.normalGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalGroupBox.Controls.Add(this.filesListView);
            this.normalGroupBox.Controls.Add(this.moreLinkLabel);
            this.normalGroupBox.Controls.Add(this.pictureBox2);
            this.normalGroupBox.Controls.Add(this.pictureBox1);
            this.normalGroupBox.Controls.Add(this.panel5);
            this.normalGroupBox.Controls.Add(this.label7);
            this.normalGroupBox.Controls.Add(this.receiversComboBox);
            this.normalGroupBox.Controls.Add(this.label3);
            this.normalGroupBox.Controls.Add(this.label2);
            this.normalGroupBox.Controls.Add(this.buttonUpload);
            this.normalGroupBox.Location = new System.Drawing.Point(9, 3);
            this.normalGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.normalGroupBox.Name = "normalGroupBox";
            this.normalGroupBox.Padding = new System.Windows.Forms.Padding(9);
            this.normalGroupBox.Size = new System.Drawing.Size(268, 323);
            this.normalGroupBox.TabIndex = 0;
            this.normalGroupBox.TabStop = false;
            // 
            // filesListView
            // 
            this.filesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filesListView.FormattingEnabled = true;
            this.filesListView.Location = new System.Drawing.Point(12, 35);
            this.filesListView.Name = "filesListView";
            this.filesListView.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.filesListView.Size = new System.Drawing.Size(244, 43);
            this.filesListView.TabIndex = 1;
            this.filesListView.SelectedIndexChanged += new System.EventHandler(this.filesListView_SelectedIndexChanged);
            this.filesListView.DoubleClick += new System.EventHandler(this.filesListView_DoubleClick);
            // 
            // moreLinkLabel
            // 
            this.moreLinkLabel.ActiveLinkColor = System.Drawing.Color.Blue;
            this.moreLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.moreLinkLabel.AutoSize = true;
            this.moreLinkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.moreLinkLabel.LinkColor = System.Drawing.Color.Blue;
            this.moreLinkLabel.Location = new System.Drawing.Point(215, 298);
            this.moreLinkLabel.Margin = new System.Windows.Forms.Padding(0);
            this.moreLinkLabel.Name = "moreLinkLabel";
            this.moreLinkLabel.Size = new System.Drawing.Size(40, 13);
            this.moreLinkLabel.TabIndex = 6;
            this.moreLinkLabel.TabStop = true;
            this.moreLinkLabel.Text = "More »";
            this.moreLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.moreLinkLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            this.moreLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.moreLinkLabel_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.ContextMenuStrip = this.remarksContextMenuStrip;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(240, 138);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // remarksContextMenuStrip
            // 
            this.remarksContextMenuStrip.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.remarksContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardSignatureToolStripMenuItem,
            this.toolStripSeparator6});
            this.remarksContextMenuStrip.Name = "remarksContextMenuStrip";
            this.remarksContextMenuStrip.Size = new System.Drawing.Size(167, 32);
            this.remarksContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.remarksContextMenuStrip_Opening);
            // 
            // standardSignatureToolStripMenuItem
            // 
            this.standardSignatureToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.standardSignatureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("standardSignatureToolStripMenuItem.Image")));
            this.standardSignatureToolStripMenuItem.Name = "standardSignatureToolStripMenuItem";
            this.standardSignatureToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.standardSignatureToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.standardSignatureToolStripMenuItem.Text = "Standard signature";
            this.standardSignatureToolStripMenuItem.Click += new System.EventHandler(this.standardSignatureToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(163, 6);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.ContextMenuStrip = this.filesContextMenuStrip;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(240, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // filesContextMenuStrip
            // 
            this.filesContextMenuStrip.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.filesContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFileToolStripMenuItem,
            this.addFolderToolStripMenuItem,
            this.toolStripSeparator1,
            this.removeFromListToolStripMenuItem,
            this.toolStripSeparator4,
            this.openToolStripMenuItem});
            this.filesContextMenuStrip.Name = "contextMenuStrip1";
            this.filesContextMenuStrip.Size = new System.Drawing.Size(155, 104);
            // 
            // addFileToolStripMenuItem
            // 
            this.addFileToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.addFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addFileToolStripMenuItem.Image")));
            this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            this.addFileToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.addFileToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.addFileToolStripMenuItem.Text = "Add f&iles...";
            this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
            // 
            // addFolderToolStripMenuItem
            // 
            this.addFolderToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.addFolderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addFolderToolStripMenuItem.Image")));
            this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
            this.addFolderToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.addFolderToolStripMenuItem.Text = "Add f&older...";
            this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // removeFromListToolStripMenuItem
            // 
            this.removeFromListToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.removeFromListToolStripMenuItem.Name = "removeFromListToolStripMenuItem";
            this.removeFromListToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.removeFromListToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.removeFromListToolStripMenuItem.Text = "&Remove from list";
            this.removeFromListToolStripMenuItem.Click += new System.EventHandler(this.removeFromListToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.openToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.openToolStripMenuItem.Text = "O&pen";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel5.Controls.Add(this.additionalRemarksTextBox);
            this.panel5.Location = new System.Drawing.Point(12, 154);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(1);
            this.panel5.Size = new System.Drawing.Size(244, 117);
            this.panel5.TabIndex = 5;
            // 
            // additionalRemarksTextBox
            // 
            this.additionalRemarksTextBox.AcceptsTab = true;
            this.additionalRemarksTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.additionalRemarksTextBox.DetectUrls = false;
            this.additionalRemarksTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.additionalRemarksTextBox.HideSelection = false;
            this.additionalRemarksTextBox.Location = new System.Drawing.Point(1, 1);
            this.additionalRemarksTextBox.Name = "additionalRemarksTextBox";
            this.additionalRemarksTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.additionalRemarksTextBox.Size = new System.Drawing.Size(242, 115);
            this.additionalRemarksTextBox.TabIndex = 0;
            this.additionalRemarksTextBox.Text = "";
            this.additionalRemarksTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.additionalRemarksTextBox_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(9, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "&Message";
            // 
            // receiversComboBox
            // 
            this.receiversComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.receiversComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.receiversComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.receiversComboBox.FormattingEnabled = true;
            this.receiversComboBox.Location = new System.Drawing.Point(12, 105);
            this.receiversComboBox.MaxDropDownItems = 20;
            this.receiversComboBox.Name = "receiversComboBox";
            this.receiversComboBox.Size = new System.Drawing.Size(244, 21);
            this.receiversComboBox.TabIndex = 3;
            this.receiversComboBox.SelectedIndexChanged += new System.EventHandler(this.receiversComboBox_SelectedIndexChanged);
            this.receiversComboBox.TextChanged += new System.EventHandler(this.receiversComboBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(12, 89);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Receiver &e-mails";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(10, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "&Files to upload";
            // 
            // buttonUpload
            // 
            this.buttonUpload.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonUpload.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonUpload.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonUpload.Location = new System.Drawing.Point(76, 285);
            this.buttonUpload.Name = "buttonUpload";
            this.buttonUpload.Size = new System.Drawing.Size(116, 26);
            this.buttonUpload.TabIndex = 6;
            this.buttonUpload.Text = "&Upload now!";
            this.buttonUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonUpload.UseVisualStyleBackColor = true;
            this.buttonUpload.Click += new System.EventHandler(this.buttonUpload_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 417);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel3.Size = new System.Drawing.Size(552, 22);
            this.panel3.TabIndex = 14;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Controls.Add(this.linearGradientPanel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panel4.Size = new System.Drawing.Size(552, 21);
            this.panel4.TabIndex = 0;
            // 
            // linearGradientPanel1
            // 
            this.linearGradientPanel1.AutoSize = true;
            this.linearGradientPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.linearGradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linearGradientPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.linearGradientPanel1.GradientEnd = System.Drawing.Color.GreenYellow;
            this.linearGradientPanel1.GradientStart = System.Drawing.Color.White;
            this.linearGradientPanel1.Location = new System.Drawing.Point(0, 1);
            this.linearGradientPanel1.Name = "linearGradientPanel1";
            this.linearGradientPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.linearGradientPanel1.Size = new System.Drawing.Size(552, 20);
            this.linearGradientPanel1.TabIndex = 0;
            this.linearGradientPanel1.Text = "sw";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(552, 439);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // initialBackgroundWorker
            // 
            this.initialBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.initialBackgroundWorker_DoWork);
            this.initialBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.initialBackgroundWorker_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AcceptButton = this.buttonUpload;
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(552, 439);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(424, 477);
            this.Name = "MainForm";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VelneLio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainForm_DragEnter);
            this.panel1.ResumeLayout(false);
            this.panelForHeader.ResumeLayout(false);
            this.panelForHeader.PerformLayout();
            this.headerGradientPanel.ResumeLayout(false);
            this.headerGradientPanel.PerformLayout();
            this.aboutContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cornerPictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.moreGroupBox.ResumeLayout(false);
            this.moreGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expiresAfterDownloadCountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiresDaysNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.passwordContextMenuStrip.ResumeLayout(false);
            this.normalGroupBox.ResumeLayout(false);
            this.normalGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.remarksContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.filesContextMenuStrip.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion
        
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelForHeader;
        private VelneLio.WindowsClient.UI.Controls.LinearGradientPanel headerGradientPanel;
        private System.Windows.Forms.PictureBox cornerPictureBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button optionsButton;
        private System.Windows.Forms.ContextMenuStrip aboutContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem visitMyOnlineAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.GroupBox normalGroupBox;
        private System.Windows.Forms.GroupBox moreGroupBox;
        private System.Windows.Forms.Button buttonUpload;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private VelneLio.WindowsClient.UI.Controls.LinearGradientPanel linearGradientPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox receiversComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RichTextBox additionalRemarksTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ContextMenuStrip filesContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem removeFromListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.LinkLabel moreLinkLabel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.CheckBox protectWithPasswordCheckBox;
        private System.Windows.Forms.CheckBox expiresAfterDownloadCountCheckBox;
        private System.Windows.Forms.CheckBox expiresDaysCheckBox;
        private System.Windows.Forms.ComboBox receiverLanguageComboBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox notifyUponDownloadCheckBox;
        private System.Windows.Forms.ContextMenuStrip remarksContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem standardSignatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ListBox filesListView;
        private System.Windows.Forms.ToolStripMenuItem logInToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.ContextMenuStrip passwordContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem sendPasswordInDownloadEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendPasswordInSeparateEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doNotSendPasswordToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown expiresDaysNumericUpDown;
        private System.Windows.Forms.NumericUpDown expiresAfterDownloadCountNumericUpDown;
        private System.Windows.Forms.ToolStripSeparator languageSeparator;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem automaticToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator beforeLanguagesSeparator;
        private System.Windows.Forms.ToolStripMenuItem languagesPlaceholderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem improveTranslationsToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker initialBackgroundWorker;
        private System.Windows.Forms.CheckBox storeInDropboxCheckBox;
    }
}
