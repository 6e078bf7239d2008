namespace PriteNia
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.browseSourceLocationButton = new System.Windows.Forms.Button();
            this.convertButton = new System.Windows.Forms.Button();
            this.labelProgressBar = new System.Windows.Forms.ProgressBar();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.sourceFolderTextBox = new System.Windows.Forms.TextBox();
            this.statusLabel = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.destinationFolderTextBox = new System.Windows.Forms.TextBox();
            this.browseDestinationButton = new System.Windows.Forms.Button();
            this.conversionFolderCheckBox = new System.Windows.Forms.CheckBox();
            this.locationsPanel = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.labelSourceFiles = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.destinationFolderTextBoxAround = new System.Windows.Forms.Panel();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.processSubfoldersCheckBox = new System.Windows.Forms.CheckBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.folderProgressBar = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.currentFolderLabel = new System.Windows.Forms.Label();
            this.showConversionResultsButton = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.locationsPanel.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            this.progressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // browseSourceLocationButton
            // 
            this.browseSourceLocationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseSourceLocationButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.browseSourceLocationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseSourceLocationButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.browseSourceLocationButton.Location = new System.Drawing.Point(487, 65);
            this.browseSourceLocationButton.Name = "browseSourceLocationButton";
            this.browseSourceLocationButton.Size = new System.Drawing.Size(125, 28);
            this.browseSourceLocationButton.TabIndex = 3;
            this.browseSourceLocationButton.Tag = "buttonSourceFolder";
            this.browseSourceLocationButton.Text = "Select...";
            this.browseSourceLocationButton.UseVisualStyleBackColor = false;
            this.browseSourceLocationButton.Click += new System.EventHandler(this.BrowseSourceLocationButton_Click);
            // 
            // convertButton
            // 
            this.convertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.convertButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(71)))), ((int)(((byte)(173)))));
            this.convertButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.convertButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.convertButton.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.convertButton.Location = new System.Drawing.Point(471, 413);
            this.convertButton.Name = "convertButton";
            this.convertButton.Size = new System.Drawing.Size(147, 38);
            this.convertButton.TabIndex = 11;
            this.convertButton.Tag = "buttonConversion";
            this.convertButton.Text = "&Start Conversion";
            this.convertButton.UseVisualStyleBackColor = false;
            this.convertButton.Click += new System.EventHandler(this.ConvertButton_Click);
            // 
            // labelProgressBar
            // 
            this.labelProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProgressBar.Location = new System.Drawing.Point(20, 102);
            this.labelProgressBar.Name = "labelProgressBar";
            this.labelProgressBar.Size = new System.Drawing.Size(579, 11);
            this.labelProgressBar.TabIndex = 50;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // sourceFolderTextBox
            // 
            this.sourceFolderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sourceFolderTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourceFolderTextBox.Location = new System.Drawing.Point(14, 72);
            this.sourceFolderTextBox.Name = "sourceFolderTextBox";
            this.sourceFolderTextBox.Size = new System.Drawing.Size(463, 13);
            this.sourceFolderTextBox.TabIndex = 2;
            this.sourceFolderTextBox.Tag = "textBoxSourceFolder";
            this.sourceFolderTextBox.Leave += new System.EventHandler(this.SourceFolderTextBox_Leave);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(21, 129);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 13);
            this.statusLabel.TabIndex = 53;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(7, 37);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(145, 17);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Tag = "checkBoxIgnoreErrors";
            this.checkBox1.Text = "&Ignore compatibility errors";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.labelVersion);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label8);
            this.panel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(168)))), ((int)(((byte)(93)))));
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(629, 54);
            this.panel2.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(71)))), ((int)(((byte)(173)))));
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(168)))), ((int)(((byte)(93)))));
            this.panel1.Location = new System.Drawing.Point(-802, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(4032, 2);
            this.panel1.TabIndex = 9;
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVersion.BackColor = System.Drawing.Color.White;
            this.labelVersion.ForeColor = System.Drawing.Color.Black;
            this.labelVersion.Location = new System.Drawing.Point(447, 29);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(172, 13);
            this.labelVersion.TabIndex = 10;
            this.labelVersion.Text = "Version X.X.X";
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Image = global::PriteNia.Properties.Resources.ui_icons_222222_256x240;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(545, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 23);
            this.button1.TabIndex = 10;
            this.button1.Tag = "buttonHelp";
            this.button1.Text = "Help";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BackgroundImage = global::PriteNia.Properties.Resources.MELLATOR_logo_RGB_6;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel3.Location = new System.Drawing.Point(12, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(130, 51);
            this.panel3.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label8.Location = new System.Drawing.Point(13, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(604, 31);
            this.label8.TabIndex = 1;
            this.label8.Text = "Label Converter";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // destinationFolderTextBox
            // 
            this.destinationFolderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.destinationFolderTextBox.Enabled = false;
            this.destinationFolderTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.destinationFolderTextBox.Location = new System.Drawing.Point(14, 127);
            this.destinationFolderTextBox.Name = "destinationFolderTextBox";
            this.destinationFolderTextBox.Size = new System.Drawing.Size(463, 13);
            this.destinationFolderTextBox.TabIndex = 5;
            this.destinationFolderTextBox.Tag = "textBoxDestinationFolder";
            this.destinationFolderTextBox.Leave += new System.EventHandler(this.DestinationFolderTextBox_Leave);
            // 
            // browseDestinationButton
            // 
            this.browseDestinationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.browseDestinationButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.browseDestinationButton.Enabled = false;
            this.browseDestinationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.browseDestinationButton.Location = new System.Drawing.Point(487, 119);
            this.browseDestinationButton.Name = "browseDestinationButton";
            this.browseDestinationButton.Size = new System.Drawing.Size(125, 28);
            this.browseDestinationButton.TabIndex = 6;
            this.browseDestinationButton.Tag = "buttonDestinationFolder";
            this.browseDestinationButton.Text = "Select...";
            this.browseDestinationButton.UseVisualStyleBackColor = false;
            this.browseDestinationButton.Click += new System.EventHandler(this.BrowseDestinationButton_Click);
            // 
            // conversionFolderCheckBox
            // 
            this.conversionFolderCheckBox.AutoSize = true;
            this.conversionFolderCheckBox.Checked = true;
            this.conversionFolderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.conversionFolderCheckBox.Location = new System.Drawing.Point(14, 154);
            this.conversionFolderCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.conversionFolderCheckBox.Name = "conversionFolderCheckBox";
            this.conversionFolderCheckBox.Size = new System.Drawing.Size(138, 17);
            this.conversionFolderCheckBox.TabIndex = 7;
            this.conversionFolderCheckBox.Tag = "checkBoxChangeDefaultLocation";
            this.conversionFolderCheckBox.Text = "Change default location";
            this.conversionFolderCheckBox.UseVisualStyleBackColor = true;
            this.conversionFolderCheckBox.CheckedChanged += new System.EventHandler(this.ConversionFolderCheckBox_CheckedChanged);
            // 
            // locationsPanel
            // 
            this.locationsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.locationsPanel.BackColor = System.Drawing.Color.White;
            this.locationsPanel.Controls.Add(this.label6);
            this.locationsPanel.Controls.Add(this.labelSourceFiles);
            this.locationsPanel.Controls.Add(this.label3);
            this.locationsPanel.Controls.Add(this.browseSourceLocationButton);
            this.locationsPanel.Controls.Add(this.sourceFolderTextBox);
            this.locationsPanel.Controls.Add(this.browseDestinationButton);
            this.locationsPanel.Controls.Add(this.conversionFolderCheckBox);
            this.locationsPanel.Controls.Add(this.destinationFolderTextBox);
            this.locationsPanel.Controls.Add(this.panel4);
            this.locationsPanel.Controls.Add(this.destinationFolderTextBoxAround);
            this.locationsPanel.Location = new System.Drawing.Point(5, 68);
            this.locationsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.locationsPanel.Name = "locationsPanel";
            this.locationsPanel.Size = new System.Drawing.Size(618, 190);
            this.locationsPanel.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(6, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(254, 15);
            this.label6.TabIndex = 15;
            this.label6.Text = "Location for converted labels and previews:";
            // 
            // labelSourceFiles
            // 
            this.labelSourceFiles.AutoSize = true;
            this.labelSourceFiles.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelSourceFiles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelSourceFiles.Location = new System.Drawing.Point(4, 49);
            this.labelSourceFiles.Name = "labelSourceFiles";
            this.labelSourceFiles.Size = new System.Drawing.Size(162, 15);
            this.labelSourceFiles.TabIndex = 14;
            this.labelSourceFiles.Text = "Labels you want to convert:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Font = new System.Drawing.Font("Arial", 9.5F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label3.Location = new System.Drawing.Point(3, -1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(615, 41);
            this.label3.TabIndex = 12;
            this.label3.Text = "Convert MellaTor 5, 6 (.lbl), BarTender (.btw) or Codesoft (.lab) labels to MellaTor 10 (.nlbl)";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(8, 65);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(473, 28);
            this.panel4.TabIndex = 18;
            // 
            // destinationFolderTextBoxAround
            // 
            this.destinationFolderTextBoxAround.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.destinationFolderTextBoxAround.Location = new System.Drawing.Point(8, 119);
            this.destinationFolderTextBoxAround.Name = "destinationFolderTextBoxAround";
            this.destinationFolderTextBoxAround.Size = new System.Drawing.Size(473, 28);
            this.destinationFolderTextBoxAround.TabIndex = 19;
            // 
            // settingsPanel
            // 
            this.settingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsPanel.BackColor = System.Drawing.Color.White;
            this.settingsPanel.Controls.Add(this.label9);
            this.settingsPanel.Controls.Add(this.processSubfoldersCheckBox);
            this.settingsPanel.Controls.Add(this.checkBox1);
            this.settingsPanel.Location = new System.Drawing.Point(5, 269);
            this.settingsPanel.Margin = new System.Windows.Forms.Padding(2);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(612, 107);
            this.settingsPanel.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label9.Location = new System.Drawing.Point(4, 12);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(116, 15);
            this.label9.TabIndex = 3;
            this.label9.Text = "Conversion options";
            // 
            // processSubfoldersCheckBox
            // 
            this.processSubfoldersCheckBox.AutoSize = true;
            this.processSubfoldersCheckBox.Checked = true;
            this.processSubfoldersCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.processSubfoldersCheckBox.Location = new System.Drawing.Point(7, 64);
            this.processSubfoldersCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.processSubfoldersCheckBox.Name = "processSubfoldersCheckBox";
            this.processSubfoldersCheckBox.Size = new System.Drawing.Size(172, 17);
            this.processSubfoldersCheckBox.TabIndex = 2;
            this.processSubfoldersCheckBox.Tag = "checkBoxProcessSubfolders";
            this.processSubfoldersCheckBox.Text = "Process label files in subfolders";
            this.processSubfoldersCheckBox.UseVisualStyleBackColor = true;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.closeButton.Location = new System.Drawing.Point(318, 413);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(147, 36);
            this.closeButton.TabIndex = 10;
            this.closeButton.Tag = "buttonCancel";
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel.BackColor = System.Drawing.Color.White;
            this.progressPanel.Controls.Add(this.label7);
            this.progressPanel.Controls.Add(this.folderProgressBar);
            this.progressPanel.Controls.Add(this.label4);
            this.progressPanel.Controls.Add(this.labelProgressBar);
            this.progressPanel.Controls.Add(this.statusLabel);
            this.progressPanel.Controls.Add(this.currentFolderLabel);
            this.progressPanel.Location = new System.Drawing.Point(6, 109);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(617, 176);
            this.progressPanel.TabIndex = 9;
            this.progressPanel.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label7.Location = new System.Drawing.Point(15, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 18);
            this.label7.TabIndex = 53;
            this.label7.Text = "Converting folder:";
            // 
            // folderProgressBar
            // 
            this.folderProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.folderProgressBar.Location = new System.Drawing.Point(19, 51);
            this.folderProgressBar.Name = "folderProgressBar";
            this.folderProgressBar.Size = new System.Drawing.Size(579, 11);
            this.folderProgressBar.TabIndex = 52;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.label4.Location = new System.Drawing.Point(15, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(201, 18);
            this.label4.TabIndex = 51;
            this.label4.Text = "Converting labels in folder:";
            // 
            // currentFolderLabel
            // 
            this.currentFolderLabel.AutoSize = true;
            this.currentFolderLabel.Location = new System.Drawing.Point(138, 28);
            this.currentFolderLabel.Name = "currentFolderLabel";
            this.currentFolderLabel.Size = new System.Drawing.Size(0, 13);
            this.currentFolderLabel.TabIndex = 54;
            // 
            // showConversionResultsButton
            // 
            this.showConversionResultsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showConversionResultsButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.showConversionResultsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showConversionResultsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.showConversionResultsButton.Location = new System.Drawing.Point(15, 413);
            this.showConversionResultsButton.Name = "showConversionResultsButton";
            this.showConversionResultsButton.Size = new System.Drawing.Size(174, 36);
            this.showConversionResultsButton.TabIndex = 5;
            this.showConversionResultsButton.Tag = "buttonShowResults";
            this.showConversionResultsButton.Text = "Show Conversion Results";
            this.showConversionResultsButton.UseVisualStyleBackColor = false;
            this.showConversionResultsButton.Click += new System.EventHandler(this.ShowConversionResultsButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(629, 467);
            this.Controls.Add(this.locationsPanel);
            this.Controls.Add(this.showConversionResultsButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.convertButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.progressPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "MellaTor Label Converter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel2.ResumeLayout(false);
            this.locationsPanel.ResumeLayout(false);
            this.locationsPanel.PerformLayout();
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.progressPanel.ResumeLayout(false);
            this.progressPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button browseSourceLocationButton;
        private System.Windows.Forms.Button convertButton;
        private System.Windows.Forms.ProgressBar labelProgressBar;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TextBox sourceFolderTextBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox destinationFolderTextBox;
        private System.Windows.Forms.Button browseDestinationButton;
        private System.Windows.Forms.CheckBox conversionFolderCheckBox;
        private System.Windows.Forms.Panel locationsPanel;
        private System.Windows.Forms.Panel settingsPanel;
        private System.Windows.Forms.CheckBox processSubfoldersCheckBox;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Panel progressPanel;
        private System.Windows.Forms.ProgressBar folderProgressBar;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label currentFolderLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button showConversionResultsButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelSourceFiles;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel destinationFolderTextBoxAround;
    }
}
