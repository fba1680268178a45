namespace au.com.daldalio.OnTheSync
{
    partial class SettingsForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.gbFileAttr = new System.Windows.Forms.GroupBox();
            this.chkSystem = new System.Windows.Forms.CheckBox();
            this.chkReadOnly = new System.Windows.Forms.CheckBox();
            this.chkHidden = new System.Windows.Forms.CheckBox();
            this.chkArchive = new System.Windows.Forms.CheckBox();
            this.rbSelected = new System.Windows.Forms.RadioButton();
            this.rbOriginal = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnDefaults = new System.Windows.Forms.Button();
            this.gbCompare = new System.Windows.Forms.GroupBox();
            this.lblCompare = new System.Windows.Forms.Label();
            this.rbSizeAndDate = new System.Windows.Forms.RadioButton();
            this.rbSize = new System.Windows.Forms.RadioButton();
            this.rbModDate = new System.Windows.Forms.RadioButton();
            this.gbUpdate = new System.Windows.Forms.GroupBox();
            this.rbEither = new System.Windows.Forms.RadioButton();
            this.rbExists = new System.Windows.Forms.RadioButton();
            this.rbNotExists = new System.Windows.Forms.RadioButton();
            this.gbGeneral = new System.Windows.Forms.GroupBox();
            this.dtpSinceTime = new System.Windows.Forms.DateTimePicker();
            this.dtpSinceDate = new System.Windows.Forms.DateTimePicker();
            this.rbFilesModDate = new System.Windows.Forms.RadioButton();
            this.rbFilesModDays = new System.Windows.Forms.RadioButton();
            this.cmbTimePeriod = new System.Windows.Forms.ComboBox();
            this.txtNumDays = new System.Windows.Forms.TextBox();
            this.chkUseDate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumFiles = new System.Windows.Forms.TextBox();
            this.chkWarn = new System.Windows.Forms.CheckBox();
            this.chkMoveFiles = new System.Windows.Forms.CheckBox();
            this.gbAfterSync = new System.Windows.Forms.GroupBox();
            this.rbBothLocns = new System.Windows.Forms.RadioButton();
            this.rbLocn2 = new System.Windows.Forms.RadioButton();
            this.rbLocn1 = new System.Windows.Forms.RadioButton();
            this.rbDontOpen = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rbHighest = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbLowest = new System.Windows.Forms.RadioButton();
            this.rbBelowNormal = new System.Windows.Forms.RadioButton();
            this.rbAboveNormal = new System.Windows.Forms.RadioButton();
            this.gbPriority = new System.Windows.Forms.GroupBox();
            this.gbFileAttr.SuspendLayout();
            this.gbCompare.SuspendLayout();
            this.gbUpdate.SuspendLayout();
            this.gbGeneral.SuspendLayout();
            this.gbAfterSync.SuspendLayout();
            this.gbPriority.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbFileAttr
            // 
            this.gbFileAttr.Controls.Add(this.chkSystem);
            this.gbFileAttr.Controls.Add(this.chkReadOnly);
            this.gbFileAttr.Controls.Add(this.chkHidden);
            this.gbFileAttr.Controls.Add(this.chkArchive);
            this.gbFileAttr.Controls.Add(this.rbSelected);
            this.gbFileAttr.Controls.Add(this.rbOriginal);
            this.gbFileAttr.Location = new System.Drawing.Point(373, 8);
            this.gbFileAttr.Name = "gbFileAttr";
            this.gbFileAttr.Size = new System.Drawing.Size(352, 98);
            this.gbFileAttr.TabIndex = 19;
            this.gbFileAttr.TabStop = false;
            this.gbFileAttr.Text = "File Attributes:";
            // 
            // chkSystem
            // 
            this.chkSystem.AutoSize = true;
            this.chkSystem.Enabled = false;
            this.chkSystem.Location = new System.Drawing.Point(281, 66);
            this.chkSystem.Name = "chkSystem";
            this.chkSystem.Size = new System.Drawing.Size(60, 17);
            this.chkSystem.TabIndex = 25;
            this.chkSystem.Text = "System";
            this.toolTip1.SetToolTip(this.chkSystem, "SYSTEM attribute");
            this.chkSystem.UseVisualStyleBackColor = true;
            // 
            // chkReadOnly
            // 
            this.chkReadOnly.AutoSize = true;
            this.chkReadOnly.Checked = true;
            this.chkReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReadOnly.Enabled = false;
            this.chkReadOnly.Location = new System.Drawing.Point(192, 66);
            this.chkReadOnly.Name = "chkReadOnly";
            this.chkReadOnly.Size = new System.Drawing.Size(74, 17);
            this.chkReadOnly.TabIndex = 24;
            this.chkReadOnly.Text = "Read-only";
            this.toolTip1.SetToolTip(this.chkReadOnly, "READ-ONLY attribute");
            this.chkReadOnly.UseVisualStyleBackColor = true;
            // 
            // chkHidden
            // 
            this.chkHidden.AutoSize = true;
            this.chkHidden.Enabled = false;
            this.chkHidden.Location = new System.Drawing.Point(115, 66);
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.Size = new System.Drawing.Size(60, 17);
            this.chkHidden.TabIndex = 23;
            this.chkHidden.Text = "Hidden";
            this.toolTip1.SetToolTip(this.chkHidden, "HIDDEN attribute");
            this.chkHidden.UseVisualStyleBackColor = true;
            // 
            // chkArchive
            // 
            this.chkArchive.AutoSize = true;
            this.chkArchive.Enabled = false;
            this.chkArchive.Location = new System.Drawing.Point(39, 66);
            this.chkArchive.Name = "chkArchive";
            this.chkArchive.Size = new System.Drawing.Size(62, 17);
            this.chkArchive.TabIndex = 22;
            this.chkArchive.Text = "Archive";
            this.toolTip1.SetToolTip(this.chkArchive, "ARCHIVE attribute");
            this.chkArchive.UseVisualStyleBackColor = true;
            // 
            // rbSelected
            // 
            this.rbSelected.AutoSize = true;
            this.rbSelected.Location = new System.Drawing.Point(16, 43);
            this.rbSelected.Name = "rbSelected";
            this.rbSelected.Size = new System.Drawing.Size(87, 17);
            this.rbSelected.TabIndex = 21;
            this.rbSelected.Text = "Use selected";
            this.toolTip1.SetToolTip(this.rbSelected, "Set the copied files to have the attributes selected here");
            this.rbSelected.UseVisualStyleBackColor = true;
            this.rbSelected.CheckedChanged += new System.EventHandler(this.rbSelected_CheckedChanged);
            // 
            // rbOriginal
            // 
            this.rbOriginal.AutoSize = true;
            this.rbOriginal.Checked = true;
            this.rbOriginal.Location = new System.Drawing.Point(16, 20);
            this.rbOriginal.Name = "rbOriginal";
            this.rbOriginal.Size = new System.Drawing.Size(103, 17);
            this.rbOriginal.TabIndex = 20;
            this.rbOriginal.TabStop = true;
            this.rbOriginal.Text = "Preserve original";
            this.toolTip1.SetToolTip(this.rbOriginal, "Keep the same attributes as the source file");
            this.rbOriginal.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(669, 383);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 24);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close without saving");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(607, 383);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 24);
            this.btnOK.TabIndex = 38;
            this.btnOK.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnOK, "Save and close");
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new System.Drawing.Point(545, 383);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new System.Drawing.Size(56, 24);
            this.btnDefaults.TabIndex = 37;
            this.btnDefaults.Text = "&Defaults";
            this.toolTip1.SetToolTip(this.btnDefaults, "Restore default settings");
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            // 
            // gbCompare
            // 
            this.gbCompare.Controls.Add(this.lblCompare);
            this.gbCompare.Controls.Add(this.rbSizeAndDate);
            this.gbCompare.Controls.Add(this.rbSize);
            this.gbCompare.Controls.Add(this.rbModDate);
            this.gbCompare.Location = new System.Drawing.Point(12, 178);
            this.gbCompare.Name = "gbCompare";
            this.gbCompare.Size = new System.Drawing.Size(352, 118);
            this.gbCompare.TabIndex = 11;
            this.gbCompare.TabStop = false;
            this.gbCompare.Text = "File Comparison:";
            // 
            // lblCompare
            // 
            this.lblCompare.AutoSize = true;
            this.lblCompare.Location = new System.Drawing.Point(12, 20);
            this.lblCompare.Name = "lblCompare";
            this.lblCompare.Size = new System.Drawing.Size(212, 13);
            this.lblCompare.TabIndex = 4;
            this.lblCompare.Text = "Determine if files are different by comparing:";
            // 
            // rbSizeAndDate
            // 
            this.rbSizeAndDate.AutoSize = true;
            this.rbSizeAndDate.Location = new System.Drawing.Point(15, 88);
            this.rbSizeAndDate.Name = "rbSizeAndDate";
            this.rbSizeAndDate.Size = new System.Drawing.Size(47, 17);
            this.rbSizeAndDate.TabIndex = 14;
            this.rbSizeAndDate.Text = "Both";
            this.toolTip1.SetToolTip(this.rbSizeAndDate, "Copy/move the newer file; if files have same date, copy the larger file");
            this.rbSizeAndDate.UseVisualStyleBackColor = true;
            // 
            // rbSize
            // 
            this.rbSize.AutoSize = true;
            this.rbSize.Location = new System.Drawing.Point(15, 65);
            this.rbSize.Name = "rbSize";
            this.rbSize.Size = new System.Drawing.Size(62, 17);
            this.rbSize.TabIndex = 13;
            this.rbSize.Text = "File size";
            this.toolTip1.SetToolTip(this.rbSize, "Copy/move the larger file");
            this.rbSize.UseVisualStyleBackColor = true;
            // 
            // rbModDate
            // 
            this.rbModDate.AutoSize = true;
            this.rbModDate.Checked = true;
            this.rbModDate.Location = new System.Drawing.Point(15, 42);
            this.rbModDate.Name = "rbModDate";
            this.rbModDate.Size = new System.Drawing.Size(89, 17);
            this.rbModDate.TabIndex = 12;
            this.rbModDate.TabStop = true;
            this.rbModDate.Text = "Modified date";
            this.toolTip1.SetToolTip(this.rbModDate, "Copy/move the newer file");
            this.rbModDate.UseVisualStyleBackColor = true;
            // 
            // gbUpdate
            // 
            this.gbUpdate.Controls.Add(this.rbEither);
            this.gbUpdate.Controls.Add(this.rbExists);
            this.gbUpdate.Controls.Add(this.rbNotExists);
            this.gbUpdate.Location = new System.Drawing.Point(12, 302);
            this.gbUpdate.Name = "gbUpdate";
            this.gbUpdate.Size = new System.Drawing.Size(352, 98);
            this.gbUpdate.TabIndex = 15;
            this.gbUpdate.TabStop = false;
            this.gbUpdate.Text = "Copy/Move Options:";
            // 
            // rbEither
            // 
            this.rbEither.AutoSize = true;
            this.rbEither.Checked = true;
            this.rbEither.Location = new System.Drawing.Point(16, 66);
            this.rbEither.Name = "rbEither";
            this.rbEither.Size = new System.Drawing.Size(283, 17);
            this.rbEither.TabIndex = 18;
            this.rbEither.TabStop = true;
            this.rbEither.Text = "Copy/move regardless of whether destination file exists";
            this.toolTip1.SetToolTip(this.rbEither, "Existence of destination file makes no difference when determining which files to copy");
            this.rbEither.UseVisualStyleBackColor = true;
            // 
            // rbExists
            // 
            this.rbExists.AutoSize = true;
            this.rbExists.Location = new System.Drawing.Point(16, 43);
            this.rbExists.Name = "rbExists";
            this.rbExists.Size = new System.Drawing.Size(210, 17);
            this.rbExists.TabIndex = 17;
            this.rbExists.Text = "Only copy/move if destination file exists";
            this.toolTip1.SetToolTip(this.rbExists, "If the destination file does not already exist, the file will not be copied/moved");
            this.rbExists.UseVisualStyleBackColor = true;
            // 
            // rbNotExists
            // 
            this.rbNotExists.AutoSize = true;
            this.rbNotExists.Location = new System.Drawing.Point(16, 20);
            this.rbNotExists.Name = "rbNotExists";
            this.rbNotExists.Size = new System.Drawing.Size(249, 17);
            this.rbNotExists.TabIndex = 16;
            this.rbNotExists.Text = "Only copy/move if destination file does not exist";
            this.toolTip1.SetToolTip(this.rbNotExists, "If the destination file already exists, it will not be overwritten");
            this.rbNotExists.UseVisualStyleBackColor = true;
            // 
            // gbGeneral
            // 
            this.gbGeneral.Controls.Add(this.dtpSinceTime);
            this.gbGeneral.Controls.Add(this.dtpSinceDate);
            this.gbGeneral.Controls.Add(this.rbFilesModDate);
            this.gbGeneral.Controls.Add(this.rbFilesModDays);
            this.gbGeneral.Controls.Add(this.cmbTimePeriod);
            this.gbGeneral.Controls.Add(this.txtNumDays);
            this.gbGeneral.Controls.Add(this.chkUseDate);
            this.gbGeneral.Controls.Add(this.label1);
            this.gbGeneral.Controls.Add(this.txtNumFiles);
            this.gbGeneral.Controls.Add(this.chkWarn);
            this.gbGeneral.Controls.Add(this.chkMoveFiles);
            this.gbGeneral.Location = new System.Drawing.Point(12, 8);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.Size = new System.Drawing.Size(352, 164);
            this.gbGeneral.TabIndex = 0;
            this.gbGeneral.TabStop = false;
            this.gbGeneral.Text = "General Options:";
            // 
            // dtpSinceTime
            // 
            this.dtpSinceTime.Enabled = false;
            this.dtpSinceTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpSinceTime.Location = new System.Drawing.Point(200, 128);
            this.dtpSinceTime.Name = "dtpSinceTime";
            this.dtpSinceTime.ShowUpDown = true;
            this.dtpSinceTime.Size = new System.Drawing.Size(79, 20);
            this.dtpSinceTime.TabIndex = 10;
            this.toolTip1.SetToolTip(this.dtpSinceTime, "Cutoff time - only files after the entered date/time will be copied/moved");
            this.dtpSinceTime.Value = new System.DateTime(2008, 3, 30, 0, 0, 0, 0);
            // 
            // dtpSinceDate
            // 
            this.dtpSinceDate.Enabled = false;
            this.dtpSinceDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSinceDate.Location = new System.Drawing.Point(97, 129);
            this.dtpSinceDate.Name = "dtpSinceDate";
            this.dtpSinceDate.Size = new System.Drawing.Size(96, 20);
            this.dtpSinceDate.TabIndex = 9;
            this.toolTip1.SetToolTip(this.dtpSinceDate, "Cutoff date - only files after the entered date/time will be copied/moved");
            // 
            // rbFilesModDate
            // 
            this.rbFilesModDate.AutoSize = true;
            this.rbFilesModDate.Enabled = false;
            this.rbFilesModDate.Location = new System.Drawing.Point(46, 131);
            this.rbFilesModDate.Name = "rbFilesModDate";
            this.rbFilesModDate.Size = new System.Drawing.Size(50, 17);
            this.rbFilesModDate.TabIndex = 8;
            this.rbFilesModDate.Text = "since";
            this.rbFilesModDate.UseVisualStyleBackColor = true;
            // 
            // rbFilesModDays
            // 
            this.rbFilesModDays.AutoSize = true;
            this.rbFilesModDays.Checked = true;
            this.rbFilesModDays.Enabled = false;
            this.rbFilesModDays.Location = new System.Drawing.Point(46, 104);
            this.rbFilesModDays.Name = "rbFilesModDays";
            this.rbFilesModDays.Size = new System.Drawing.Size(70, 17);
            this.rbFilesModDays.TabIndex = 5;
            this.rbFilesModDays.TabStop = true;
            this.rbFilesModDays.Text = "in the last";
            this.rbFilesModDays.UseVisualStyleBackColor = true;
            this.rbFilesModDays.CheckedChanged += new System.EventHandler(this.rbFilesModDays_CheckedChanged);
            // 
            // cmbTimePeriod
            // 
            this.cmbTimePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimePeriod.Enabled = false;
            this.cmbTimePeriod.FormattingEnabled = true;
            this.cmbTimePeriod.Items.AddRange(new object[] {
            "seconds",
            "minutes",
            "hours",
            "days",
            "weeks",
            "months",
            "years"});
            this.cmbTimePeriod.Location = new System.Drawing.Point(155, 101);
            this.cmbTimePeriod.Name = "cmbTimePeriod";
            this.cmbTimePeriod.Size = new System.Drawing.Size(70, 21);
            this.cmbTimePeriod.TabIndex = 7;
            this.toolTip1.SetToolTip(this.cmbTimePeriod, "Time period");
            // 
            // txtNumDays
            // 
            this.txtNumDays.Enabled = false;
            this.txtNumDays.Location = new System.Drawing.Point(116, 102);
            this.txtNumDays.MaxLength = 3;
            this.txtNumDays.Name = "txtNumDays";
            this.txtNumDays.Size = new System.Drawing.Size(33, 20);
            this.txtNumDays.TabIndex = 6;
            this.txtNumDays.Text = "1";
            this.txtNumDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtNumDays, "Number to use with selected time period");
            this.txtNumDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumDays_KeyPress);
            this.txtNumDays.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumDays_Validating);
            // 
            // chkUseDate
            // 
            this.chkUseDate.AutoSize = true;
            this.chkUseDate.Location = new System.Drawing.Point(15, 77);
            this.chkUseDate.Name = "chkUseDate";
            this.chkUseDate.Size = new System.Drawing.Size(178, 17);
            this.chkUseDate.TabIndex = 4;
            this.chkUseDate.Text = "Only copy/move files if modified:";
            this.toolTip1.SetToolTip(this.chkUseDate, "Allows only files modified recently (within the entered amount of time) to be copied/moved");
            this.chkUseDate.UseVisualStyleBackColor = true;
            this.chkUseDate.CheckedChanged += new System.EventHandler(this.chkUseDate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(241, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "(0 = always warn)";
            this.toolTip1.SetToolTip(this.label1, "If the number of files found is greater than this number, prompts the user whether to continue");
            // 
            // txtNumFiles
            // 
            this.txtNumFiles.Location = new System.Drawing.Point(187, 46);
            this.txtNumFiles.MaxLength = 6;
            this.txtNumFiles.Name = "txtNumFiles";
            this.txtNumFiles.Size = new System.Drawing.Size(48, 20);
            this.txtNumFiles.TabIndex = 3;
            this.txtNumFiles.Text = "0";
            this.txtNumFiles.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtNumFiles, "If the number of files found is greater than this number, prompts the user whether to continue");
            this.txtNumFiles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumFiles_KeyPress);
            this.txtNumFiles.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumFiles_Validating);
            // 
            // chkWarn
            // 
            this.chkWarn.AutoSize = true;
            this.chkWarn.Checked = true;
            this.chkWarn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWarn.Location = new System.Drawing.Point(15, 46);
            this.chkWarn.Name = "chkWarn";
            this.chkWarn.Size = new System.Drawing.Size(174, 17);
            this.chkWarn.TabIndex = 2;
            this.chkWarn.Text = "Warn if number of files exceeds";
            this.toolTip1.SetToolTip(this.chkWarn, "If the number of files found is greater than this number, prompts the user whether to continue");
            this.chkWarn.UseVisualStyleBackColor = true;
            this.chkWarn.CheckedChanged += new System.EventHandler(this.chkWarn_CheckedChanged);
            // 
            // chkMoveFiles
            // 
            this.chkMoveFiles.AutoSize = true;
            this.chkMoveFiles.Location = new System.Drawing.Point(15, 19);
            this.chkMoveFiles.Name = "chkMoveFiles";
            this.chkMoveFiles.Size = new System.Drawing.Size(169, 17);
            this.chkMoveFiles.TabIndex = 1;
            this.chkMoveFiles.Text = "Move files (instead of copying)";
            this.toolTip1.SetToolTip(this.chkMoveFiles, "Rather than copying, the files will be moved (i.e. source files will be deleted after copying)");
            this.chkMoveFiles.UseVisualStyleBackColor = true;
            // 
            // gbAfterSync
            // 
            this.gbAfterSync.Controls.Add(this.rbBothLocns);
            this.gbAfterSync.Controls.Add(this.rbLocn2);
            this.gbAfterSync.Controls.Add(this.rbLocn1);
            this.gbAfterSync.Controls.Add(this.rbDontOpen);
            this.gbAfterSync.Location = new System.Drawing.Point(373, 112);
            this.gbAfterSync.Name = "gbAfterSync";
            this.gbAfterSync.Size = new System.Drawing.Size(352, 118);
            this.gbAfterSync.TabIndex = 26;
            this.gbAfterSync.TabStop = false;
            this.gbAfterSync.Text = "After Sync:";
            // 
            // rbBothLocns
            // 
            this.rbBothLocns.AutoSize = true;
            this.rbBothLocns.Location = new System.Drawing.Point(16, 89);
            this.rbBothLocns.Name = "rbBothLocns";
            this.rbBothLocns.Size = new System.Drawing.Size(109, 17);
            this.rbBothLocns.TabIndex = 30;
            this.rbBothLocns.Text = "Open both folders";
            this.toolTip1.SetToolTip(this.rbBothLocns, "Both locations are opened (in Windows Explorer) when processing has finished");
            this.rbBothLocns.UseVisualStyleBackColor = true;
            // 
            // rbLocn2
            // 
            this.rbLocn2.AutoSize = true;
            this.rbLocn2.Location = new System.Drawing.Point(16, 66);
            this.rbLocn2.Name = "rbLocn2";
            this.rbLocn2.Size = new System.Drawing.Size(133, 17);
            this.rbLocn2.TabIndex = 29;
            this.rbLocn2.Text = "Open Location 2 folder";
            this.toolTip1.SetToolTip(this.rbLocn2, "Location 2 folder is opened (in Windows Explorer) when processing has finished");
            this.rbLocn2.UseVisualStyleBackColor = true;
            // 
            // rbLocn1
            // 
            this.rbLocn1.AutoSize = true;
            this.rbLocn1.Location = new System.Drawing.Point(16, 43);
            this.rbLocn1.Name = "rbLocn1";
            this.rbLocn1.Size = new System.Drawing.Size(133, 17);
            this.rbLocn1.TabIndex = 28;
            this.rbLocn1.Text = "Open Location 1 folder";
            this.toolTip1.SetToolTip(this.rbLocn1, "Location 1 folder is opened (in Windows Explorer) when processing has finished");
            this.rbLocn1.UseVisualStyleBackColor = true;
            // 
            // rbDontOpen
            // 
            this.rbDontOpen.AutoSize = true;
            this.rbDontOpen.Checked = true;
            this.rbDontOpen.Location = new System.Drawing.Point(16, 20);
            this.rbDontOpen.Name = "rbDontOpen";
            this.rbDontOpen.Size = new System.Drawing.Size(138, 17);
            this.rbDontOpen.TabIndex = 27;
            this.rbDontOpen.TabStop = true;
            this.rbDontOpen.Text = "Do not open any folders";
            this.toolTip1.SetToolTip(this.rbDontOpen, "No folders are opened when processing has finished");
            this.rbDontOpen.UseVisualStyleBackColor = true;
            // 
            // rbHighest
            // 
            this.rbHighest.AutoSize = true;
            this.rbHighest.Location = new System.Drawing.Point(16, 112);
            this.rbHighest.Name = "rbHighest";
            this.rbHighest.Size = new System.Drawing.Size(61, 17);
            this.rbHighest.TabIndex = 36;
            this.rbHighest.Text = "Highest";
            this.toolTip1.SetToolTip(this.rbHighest, "Run this task with highest priority");
            this.rbHighest.UseVisualStyleBackColor = true;
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new System.Drawing.Point(16, 66);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(58, 17);
            this.rbNormal.TabIndex = 34;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "Normal";
            this.toolTip1.SetToolTip(this.rbNormal, "Run this task with normal priority");
            this.rbNormal.UseVisualStyleBackColor = true;
            // 
            // rbLowest
            // 
            this.rbLowest.AutoSize = true;
            this.rbLowest.Location = new System.Drawing.Point(16, 20);
            this.rbLowest.Name = "rbLowest";
            this.rbLowest.Size = new System.Drawing.Size(59, 17);
            this.rbLowest.TabIndex = 32;
            this.rbLowest.Text = "Lowest";
            this.toolTip1.SetToolTip(this.rbLowest, "Run this task with lowest priority");
            this.rbLowest.UseVisualStyleBackColor = true;
            // 
            // rbBelowNormal
            // 
            this.rbBelowNormal.AutoSize = true;
            this.rbBelowNormal.Location = new System.Drawing.Point(16, 43);
            this.rbBelowNormal.Name = "rbBelowNormal";
            this.rbBelowNormal.Size = new System.Drawing.Size(88, 17);
            this.rbBelowNormal.TabIndex = 33;
            this.rbBelowNormal.Text = "Below normal";
            this.toolTip1.SetToolTip(this.rbBelowNormal, "Run this task with lower than normal priority");
            this.rbBelowNormal.UseVisualStyleBackColor = true;
            // 
            // rbAboveNormal
            // 
            this.rbAboveNormal.AutoSize = true;
            this.rbAboveNormal.Location = new System.Drawing.Point(16, 89);
            this.rbAboveNormal.Name = "rbAboveNormal";
            this.rbAboveNormal.Size = new System.Drawing.Size(90, 17);
            this.rbAboveNormal.TabIndex = 35;
            this.rbAboveNormal.Text = "Above normal";
            this.toolTip1.SetToolTip(this.rbAboveNormal, "Run this task with higher than normal priority");
            this.rbAboveNormal.UseVisualStyleBackColor = true;
            // 
            // gbPriority
            // 
            this.gbPriority.Controls.Add(this.rbAboveNormal);
            this.gbPriority.Controls.Add(this.rbBelowNormal);
            this.gbPriority.Controls.Add(this.rbHighest);
            this.gbPriority.Controls.Add(this.rbNormal);
            this.gbPriority.Controls.Add(this.rbLowest);
            this.gbPriority.Location = new System.Drawing.Point(373, 236);
            this.gbPriority.Name = "gbPriority";
            this.gbPriority.Size = new System.Drawing.Size(352, 141);
            this.gbPriority.TabIndex = 31;
            this.gbPriority.TabStop = false;
            this.gbPriority.Text = "Priority:";
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 417);
            this.Controls.Add(this.gbPriority);
            this.Controls.Add(this.gbAfterSync);
            this.Controls.Add(this.gbGeneral);
            this.Controls.Add(this.gbUpdate);
            this.Controls.Add(this.gbCompare);
            this.Controls.Add(this.btnDefaults);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbFileAttr);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(744, 444);
            this.MinimumSize = new System.Drawing.Size(744, 444);
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OnTheSync Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SettingsForm_FormClosing);
            this.gbFileAttr.ResumeLayout(false);
            this.gbFileAttr.PerformLayout();
            this.gbCompare.ResumeLayout(false);
            this.gbCompare.PerformLayout();
            this.gbUpdate.ResumeLayout(false);
            this.gbUpdate.PerformLayout();
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            this.gbAfterSync.ResumeLayout(false);
            this.gbAfterSync.PerformLayout();
            this.gbPriority.ResumeLayout(false);
            this.gbPriority.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gbFileAttr;
        private System.Windows.Forms.CheckBox chkSystem;
        private System.Windows.Forms.CheckBox chkReadOnly;
        private System.Windows.Forms.CheckBox chkHidden;
        private System.Windows.Forms.CheckBox chkArchive;
        private System.Windows.Forms.RadioButton rbSelected;
        private System.Windows.Forms.RadioButton rbOriginal;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnDefaults;
        private System.Windows.Forms.GroupBox gbCompare;
        private System.Windows.Forms.RadioButton rbSize;
        private System.Windows.Forms.RadioButton rbModDate;
        private System.Windows.Forms.GroupBox gbUpdate;
        private System.Windows.Forms.RadioButton rbEither;
        private System.Windows.Forms.RadioButton rbExists;
        private System.Windows.Forms.RadioButton rbNotExists;
        private System.Windows.Forms.RadioButton rbSizeAndDate;
        private System.Windows.Forms.GroupBox gbGeneral;
        private System.Windows.Forms.ComboBox cmbTimePeriod;
        private System.Windows.Forms.TextBox txtNumDays;
        private System.Windows.Forms.CheckBox chkUseDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNumFiles;
        private System.Windows.Forms.CheckBox chkWarn;
        private System.Windows.Forms.CheckBox chkMoveFiles;
        private System.Windows.Forms.Label lblCompare;
        private System.Windows.Forms.GroupBox gbAfterSync;
        private System.Windows.Forms.RadioButton rbBothLocns;
        private System.Windows.Forms.RadioButton rbLocn2;
        private System.Windows.Forms.RadioButton rbLocn1;
        private System.Windows.Forms.RadioButton rbDontOpen;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RadioButton rbFilesModDate;
        private System.Windows.Forms.RadioButton rbFilesModDays;
        private System.Windows.Forms.DateTimePicker dtpSinceTime;
        private System.Windows.Forms.DateTimePicker dtpSinceDate;
        private System.Windows.Forms.GroupBox gbPriority;
        private System.Windows.Forms.RadioButton rbHighest;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbLowest;
        private System.Windows.Forms.RadioButton rbAboveNormal;
        private System.Windows.Forms.RadioButton rbBelowNormal;
    }
}
