namespace au.com.daldalio.OnTheSync
{
    partial class OnTheSync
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnTheSync));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.gbDirection = new System.Windows.Forms.GroupBox();
            this.rbNewest = new System.Windows.Forms.RadioButton();
            this.rb2To1 = new System.Windows.Forms.RadioButton();
            this.rb1To2 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gbFileType = new System.Windows.Forms.GroupBox();
            this.cmbFileType = new System.Windows.Forms.ComboBox();
            this.rbEntered = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbMP3 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkCopySubfolders = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbLocation2 = new System.Windows.Forms.ComboBox();
            this.btnBrowse2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbLocation1 = new System.Windows.Forms.ComboBox();
            this.btnBrowse1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txtResults = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pbResult = new System.Windows.Forms.PictureBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.btnAbout = new System.Windows.Forms.Button();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnSettings = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.gbDirection.SuspendLayout();
            this.panel5.SuspendLayout();
            this.gbFileType.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(328, 196);
            this.panel1.TabIndex = 0;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.gbDirection);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(163, 91);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.panel12.Size = new System.Drawing.Size(165, 105);
            this.panel12.TabIndex = 7;
            // 
            // gbDirection
            // 
            this.gbDirection.Controls.Add(this.rbNewest);
            this.gbDirection.Controls.Add(this.rb2To1);
            this.gbDirection.Controls.Add(this.rb1To2);
            this.gbDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDirection.Location = new System.Drawing.Point(2, 3);
            this.gbDirection.Name = "gbDirection";
            this.gbDirection.Size = new System.Drawing.Size(163, 99);
            this.gbDirection.TabIndex = 10;
            this.gbDirection.TabStop = false;
            this.gbDirection.Text = "Direction:";
            // 
            // rbNewest
            // 
            this.rbNewest.AutoSize = true;
            this.rbNewest.Location = new System.Drawing.Point(17, 68);
            this.rbNewest.Name = "rbNewest";
            this.rbNewest.Size = new System.Drawing.Size(81, 17);
            this.rbNewest.TabIndex = 13;
            this.rbNewest.Tag = "3";
            this.rbNewest.Text = "Use newest";
            this.rbNewest.UseVisualStyleBackColor = true;
            // 
            // rb2To1
            // 
            this.rb2To1.AutoSize = true;
            this.rb2To1.Location = new System.Drawing.Point(17, 44);
            this.rb2To1.Name = "rb2To1";
            this.rb2To1.Size = new System.Drawing.Size(96, 17);
            this.rb2To1.TabIndex = 12;
            this.rb2To1.Tag = "2";
            this.rb2To1.Text = "Location 2 to 1";
            this.rb2To1.UseVisualStyleBackColor = true;
            // 
            // rb1To2
            // 
            this.rb1To2.AutoSize = true;
            this.rb1To2.Checked = true;
            this.rb1To2.Location = new System.Drawing.Point(17, 20);
            this.rb1To2.Name = "rb1To2";
            this.rb1To2.Size = new System.Drawing.Size(96, 17);
            this.rb1To2.TabIndex = 11;
            this.rb1To2.TabStop = true;
            this.rb1To2.Tag = "1";
            this.rb1To2.Text = "Location 1 to 2";
            this.rb1To2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.gbFileType);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 91);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel5.Size = new System.Drawing.Size(163, 105);
            this.panel5.TabIndex = 6;
            // 
            // gbFileType
            // 
            this.gbFileType.Controls.Add(this.cmbFileType);
            this.gbFileType.Controls.Add(this.rbEntered);
            this.gbFileType.Controls.Add(this.rbAll);
            this.gbFileType.Controls.Add(this.rbMP3);
            this.gbFileType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbFileType.Location = new System.Drawing.Point(0, 3);
            this.gbFileType.Name = "gbFileType";
            this.gbFileType.Size = new System.Drawing.Size(163, 99);
            this.gbFileType.TabIndex = 5;
            this.gbFileType.TabStop = false;
            this.gbFileType.Text = "File Type(s):";
            // 
            // cmbFileType
            // 
            this.cmbFileType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFileType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFileType.Enabled = false;
            this.cmbFileType.FormattingEnabled = true;
            this.cmbFileType.Location = new System.Drawing.Point(31, 64);
            this.cmbFileType.Name = "cmbFileType";
            this.cmbFileType.Size = new System.Drawing.Size(106, 21);
            this.cmbFileType.Sorted = true;
            this.cmbFileType.TabIndex = 9;
            this.cmbFileType.Validating += new System.ComponentModel.CancelEventHandler(this.cmbFileType_Validating);
            this.cmbFileType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFileType_KeyPress);
            // 
            // rbEntered
            // 
            this.rbEntered.AutoSize = true;
            this.rbEntered.Location = new System.Drawing.Point(13, 67);
            this.rbEntered.Name = "rbEntered";
            this.rbEntered.Size = new System.Drawing.Size(14, 13);
            this.rbEntered.TabIndex = 8;
            this.rbEntered.Tag = "3";
            this.rbEntered.UseVisualStyleBackColor = true;
            this.rbEntered.CheckedChanged += new System.EventHandler(this.rbEntered_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(13, 43);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(57, 17);
            this.rbAll.TabIndex = 7;
            this.rbAll.TabStop = true;
            this.rbAll.Tag = "2";
            this.rbAll.Text = "All files";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbMP3
            // 
            this.rbMP3.AutoSize = true;
            this.rbMP3.Location = new System.Drawing.Point(13, 20);
            this.rbMP3.Name = "rbMP3";
            this.rbMP3.Size = new System.Drawing.Size(69, 17);
            this.rbMP3.TabIndex = 6;
            this.rbMP3.Tag = "1";
            this.rbMP3.Text = "MP3 only";
            this.rbMP3.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkCopySubfolders);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 68);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(328, 23);
            this.panel4.TabIndex = 5;
            // 
            // chkCopySubfolders
            // 
            this.chkCopySubfolders.AutoSize = true;
            this.chkCopySubfolders.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkCopySubfolders.Location = new System.Drawing.Point(0, 6);
            this.chkCopySubfolders.Name = "chkCopySubfolders";
            this.chkCopySubfolders.Size = new System.Drawing.Size(328, 17);
            this.chkCopySubfolders.TabIndex = 4;
            this.chkCopySubfolders.Text = "Copy files from sub-folders as well";
            this.chkCopySubfolders.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbLocation2);
            this.panel3.Controls.Add(this.btnBrowse2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 47);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(328, 21);
            this.panel3.TabIndex = 4;
            // 
            // cmbLocation2
            // 
            this.cmbLocation2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLocation2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.cmbLocation2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLocation2.FormattingEnabled = true;
            this.cmbLocation2.Location = new System.Drawing.Point(0, 0);
            this.cmbLocation2.Name = "cmbLocation2";
            this.cmbLocation2.Size = new System.Drawing.Size(304, 21);
            this.cmbLocation2.TabIndex = 2;
            // 
            // btnBrowse2
            // 
            this.btnBrowse2.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowse2.Location = new System.Drawing.Point(304, 0);
            this.btnBrowse2.Name = "btnBrowse2";
            this.btnBrowse2.Size = new System.Drawing.Size(24, 21);
            this.btnBrowse2.TabIndex = 3;
            this.btnBrowse2.Text = "...";
            this.btnBrowse2.UseVisualStyleBackColor = true;
            this.btnBrowse2.Click += new System.EventHandler(this.btnBrowse2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Location 2:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbLocation1);
            this.panel2.Controls.Add(this.btnBrowse1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 13);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(328, 21);
            this.panel2.TabIndex = 2;
            // 
            // cmbLocation1
            // 
            this.cmbLocation1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLocation1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.cmbLocation1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLocation1.FormattingEnabled = true;
            this.cmbLocation1.Location = new System.Drawing.Point(0, 0);
            this.cmbLocation1.Name = "cmbLocation1";
            this.cmbLocation1.Size = new System.Drawing.Size(304, 21);
            this.cmbLocation1.TabIndex = 0;
            // 
            // btnBrowse1
            // 
            this.btnBrowse1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnBrowse1.Location = new System.Drawing.Point(304, 0);
            this.btnBrowse1.Name = "btnBrowse1";
            this.btnBrowse1.Size = new System.Drawing.Size(24, 21);
            this.btnBrowse1.TabIndex = 1;
            this.btnBrowse1.Text = "...";
            this.btnBrowse1.UseVisualStyleBackColor = true;
            this.btnBrowse1.Click += new System.EventHandler(this.btnBrowse1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Location 1:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel11);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.progressBar1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(5, 201);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel6.Size = new System.Drawing.Size(328, 132);
            this.panel6.TabIndex = 1;
            // 
            // panel11
            // 
            this.panel11.AutoScroll = true;
            this.panel11.Controls.Add(this.txtResults);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 20);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(0, 3, 0, 7);
            this.panel11.Size = new System.Drawing.Size(328, 88);
            this.panel11.TabIndex = 2;
            // 
            // txtResults
            // 
            this.txtResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResults.Location = new System.Drawing.Point(0, 3);
            this.txtResults.Multiline = true;
            this.txtResults.Name = "txtResults";
            this.txtResults.ReadOnly = true;
            this.txtResults.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResults.Size = new System.Drawing.Size(328, 78);
            this.txtResults.TabIndex = 999;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pbResult);
            this.panel7.Controls.Add(this.btnHelp);
            this.panel7.Controls.Add(this.panel13);
            this.panel7.Controls.Add(this.btnAbout);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.btnSettings);
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.btnOK);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Controls.Add(this.btnClose);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 108);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(328, 24);
            this.panel7.TabIndex = 1;
            // 
            // pbResult
            // 
            this.pbResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbResult.Location = new System.Drawing.Point(0, 0);
            this.pbResult.Name = "pbResult";
            this.pbResult.Size = new System.Drawing.Size(28, 24);
            this.pbResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbResult.TabIndex = 20;
            this.pbResult.TabStop = false;
            this.pbResult.Visible = false;
            // 
            // btnHelp
            // 
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnHelp.Location = new System.Drawing.Point(28, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(56, 24);
            this.btnHelp.TabIndex = 14;
            this.btnHelp.Text = "&Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(84, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(5, 24);
            this.panel13.TabIndex = 16;
            // 
            // btnAbout
            // 
            this.btnAbout.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAbout.Location = new System.Drawing.Point(89, 0);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(56, 24);
            this.btnAbout.TabIndex = 15;
            this.btnAbout.Text = "&About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(145, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(5, 24);
            this.panel10.TabIndex = 5;
            // 
            // btnSettings
            // 
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSettings.Location = new System.Drawing.Point(150, 0);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(56, 24);
            this.btnSettings.TabIndex = 16;
            this.btnSettings.Text = "&Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(206, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(5, 24);
            this.panel9.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Location = new System.Drawing.Point(211, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 24);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "&Run";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(267, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(5, 24);
            this.panel8.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.Location = new System.Drawing.Point(272, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 24);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "&Done";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(328, 17);
            this.progressBar1.TabIndex = 999;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "tick.gif");
            this.imageList1.Images.SetKeyName(1, "cross.gif");
            // 
            // OnTheSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 338);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(346, 365);
            this.Name = "OnTheSync";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OnTheSync";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnTheSync_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.gbDirection.ResumeLayout(false);
            this.gbDirection.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.gbFileType.ResumeLayout(false);
            this.gbFileType.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResult)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBrowse1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnBrowse2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox chkCopySubfolders;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox gbFileType;
        private System.Windows.Forms.ComboBox cmbFileType;
        private System.Windows.Forms.RadioButton rbEntered;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbMP3;
        private System.Windows.Forms.GroupBox gbDirection;
        private System.Windows.Forms.RadioButton rbNewest;
        private System.Windows.Forms.RadioButton rb2To1;
        private System.Windows.Forms.RadioButton rb1To2;
        private System.Windows.Forms.TextBox txtResults;
        private System.Windows.Forms.ComboBox cmbLocation2;
        private System.Windows.Forms.ComboBox cmbLocation1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.PictureBox pbResult;
    }
}
