namespace XmlTagDiff
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.grpMaster = new System.Windows.Forms.GroupBox();
            this.btnMainBrowse = new System.Windows.Forms.Button();
            this.txtMaster = new System.Windows.Forms.TextBox();
            this.grpSlave = new System.Windows.Forms.GroupBox();
            this.btnCompareWithBrowse = new System.Windows.Forms.Button();
            this.txtCompareWith = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.prgProgress = new System.Windows.Forms.ProgressBar();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnCompare = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnToClipboard = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.grpMaster.SuspendLayout();
            this.grpSlave.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMaster
            // 
            this.grpMaster.AllowDrop = true;
            this.grpMaster.Controls.Add(this.btnMainBrowse);
            this.grpMaster.Controls.Add(this.txtMaster);
            this.grpMaster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpMaster.Location = new System.Drawing.Point(12, 12);
            this.grpMaster.Name = "grpMaster";
            this.grpMaster.Size = new System.Drawing.Size(666, 76);
            this.grpMaster.TabIndex = 0;
            this.grpMaster.TabStop = false;
            this.grpMaster.Text = "Master";
            this.grpMaster.DragDrop += new System.Windows.Forms.DragEventHandler(this.grpMaster_DragDrop);
            this.grpMaster.DragEnter += new System.Windows.Forms.DragEventHandler(this.grpMaster_DragEnter);
            this.grpMaster.DragLeave += new System.EventHandler(this.grpMaster_DragLeave);
            // 
            // btnMainBrowse
            // 
            this.btnMainBrowse.AutoSize = true;
            this.btnMainBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMainBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnMainBrowse.Image")));
            this.btnMainBrowse.Location = new System.Drawing.Point(577, 19);
            this.btnMainBrowse.Name = "btnMainBrowse";
            this.btnMainBrowse.Size = new System.Drawing.Size(80, 36);
            this.btnMainBrowse.TabIndex = 1;
            this.btnMainBrowse.Text = "Browse";
            this.btnMainBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMainBrowse.UseVisualStyleBackColor = true;
            this.btnMainBrowse.Click += new System.EventHandler(this.btnMainBrowse_Click);
            // 
            // txtMaster
            // 
            this.txtMaster.Location = new System.Drawing.Point(6, 28);
            this.txtMaster.Name = "txtMaster";
            this.txtMaster.ReadOnly = true;
            this.txtMaster.Size = new System.Drawing.Size(565, 20);
            this.txtMaster.TabIndex = 0;
            // 
            // grpSlave
            // 
            this.grpSlave.AllowDrop = true;
            this.grpSlave.Controls.Add(this.btnCompareWithBrowse);
            this.grpSlave.Controls.Add(this.txtCompareWith);
            this.grpSlave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpSlave.Location = new System.Drawing.Point(12, 94);
            this.grpSlave.Name = "grpSlave";
            this.grpSlave.Size = new System.Drawing.Size(666, 64);
            this.grpSlave.TabIndex = 1;
            this.grpSlave.TabStop = false;
            this.grpSlave.Text = "Compare with";
            this.grpSlave.DragDrop += new System.Windows.Forms.DragEventHandler(this.grpSlave_DragDrop);
            this.grpSlave.DragEnter += new System.Windows.Forms.DragEventHandler(this.grpSlave_DragEnter);
            this.grpSlave.DragLeave += new System.EventHandler(this.grpSlave_DragLeave);
            // 
            // btnCompareWithBrowse
            // 
            this.btnCompareWithBrowse.AutoSize = true;
            this.btnCompareWithBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompareWithBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnCompareWithBrowse.Image")));
            this.btnCompareWithBrowse.Location = new System.Drawing.Point(577, 19);
            this.btnCompareWithBrowse.Name = "btnCompareWithBrowse";
            this.btnCompareWithBrowse.Size = new System.Drawing.Size(80, 36);
            this.btnCompareWithBrowse.TabIndex = 1;
            this.btnCompareWithBrowse.Text = "Browse";
            this.btnCompareWithBrowse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCompareWithBrowse.UseVisualStyleBackColor = true;
            this.btnCompareWithBrowse.Click += new System.EventHandler(this.btnCompareWithBrowse_Click);
            // 
            // txtCompareWith
            // 
            this.txtCompareWith.Location = new System.Drawing.Point(9, 28);
            this.txtCompareWith.Name = "txtCompareWith";
            this.txtCompareWith.ReadOnly = true;
            this.txtCompareWith.Size = new System.Drawing.Size(564, 20);
            this.txtCompareWith.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnAbout);
            this.groupBox3.Controls.Add(this.btnStop);
            this.groupBox3.Controls.Add(this.prgProgress);
            this.groupBox3.Controls.Add(this.lblInfo);
            this.groupBox3.Controls.Add(this.btnExit);
            this.groupBox3.Controls.Add(this.btnCompare);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.Location = new System.Drawing.Point(12, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(665, 95);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Execute";
            // 
            // btnAbout
            // 
            this.btnAbout.AutoSize = true;
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbout.Image = global::XmlTagDiff.Properties.Resources.View_Details;
            this.btnAbout.Location = new System.Drawing.Point(495, 19);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(75, 36);
            this.btnAbout.TabIndex = 5;
            this.btnAbout.Text = "About";
            this.btnAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnStop
            // 
            this.btnStop.AutoSize = true;
            this.btnStop.Enabled = false;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Image = global::XmlTagDiff.Properties.Resources.cancel;
            this.btnStop.Location = new System.Drawing.Point(118, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(119, 36);
            this.btnStop.TabIndex = 4;
            this.btnStop.Text = "Stop comparing";
            this.btnStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // prgProgress
            // 
            this.prgProgress.Enabled = false;
            this.prgProgress.Location = new System.Drawing.Point(5, 62);
            this.prgProgress.MarqueeAnimationSpeed = 0;
            this.prgProgress.Name = "prgProgress";
            this.prgProgress.Size = new System.Drawing.Size(651, 23);
            this.prgProgress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgProgress.TabIndex = 3;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(243, 31);
            this.lblInfo.MinimumSize = new System.Drawing.Size(100, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(117, 13);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "Select files to compare!";
            // 
            // btnExit
            // 
            this.btnExit.AutoSize = true;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = global::XmlTagDiff.Properties.Resources.logout;
            this.btnExit.Location = new System.Drawing.Point(576, 19);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 36);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Exit";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCompare
            // 
            this.btnCompare.AutoSize = true;
            this.btnCompare.Enabled = false;
            this.btnCompare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCompare.Image = global::XmlTagDiff.Properties.Resources.compare_26;
            this.btnCompare.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCompare.Location = new System.Drawing.Point(7, 19);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(105, 36);
            this.btnCompare.TabIndex = 0;
            this.btnCompare.Text = "Compare";
            this.btnCompare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnToClipboard);
            this.groupBox4.Controls.Add(this.btnSaveFile);
            this.groupBox4.Controls.Add(this.txtResult);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.Location = new System.Drawing.Point(12, 265);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(666, 238);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Result";
            // 
            // btnToClipboard
            // 
            this.btnToClipboard.AutoSize = true;
            this.btnToClipboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToClipboard.Image = global::XmlTagDiff.Properties.Resources.copy;
            this.btnToClipboard.Location = new System.Drawing.Point(529, 190);
            this.btnToClipboard.Name = "btnToClipboard";
            this.btnToClipboard.Size = new System.Drawing.Size(128, 36);
            this.btnToClipboard.TabIndex = 2;
            this.btnToClipboard.Text = "Copy to Clipboard";
            this.btnToClipboard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnToClipboard.UseVisualStyleBackColor = true;
            this.btnToClipboard.Click += new System.EventHandler(this.btnToClipboard_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.AutoSize = true;
            this.btnSaveFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveFile.Image = global::XmlTagDiff.Properties.Resources.save;
            this.btnSaveFile.Location = new System.Drawing.Point(6, 190);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(107, 36);
            this.btnSaveFile.TabIndex = 1;
            this.btnSaveFile.Text = "Save file";
            this.btnSaveFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // txtResult
            // 
            this.txtResult.Enabled = false;
            this.txtResult.Location = new System.Drawing.Point(7, 20);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(650, 164);
            this.txtResult.TabIndex = 0;
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Filter = "XML files|*.xml";
            this.dlgOpenFile.ReadOnlyChecked = true;
            this.dlgOpenFile.Title = "Set XML file";
            // 
            // dlgSaveFile
            // 
            this.dlgSaveFile.Filter = "Text files|*.txt";
            this.dlgSaveFile.Title = "Save file";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 513);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grpSlave);
            this.Controls.Add(this.grpMaster);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "XML Tag Diff 1.01";
            this.grpMaster.ResumeLayout(false);
            this.grpMaster.PerformLayout();
            this.grpSlave.ResumeLayout(false);
            this.grpSlave.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMaster;
        private System.Windows.Forms.Button btnMainBrowse;
        private System.Windows.Forms.TextBox txtMaster;
        private System.Windows.Forms.GroupBox grpSlave;
        private System.Windows.Forms.Button btnCompareWithBrowse;
        private System.Windows.Forms.TextBox txtCompareWith;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ProgressBar prgProgress;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button btnToClipboard;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.SaveFileDialog dlgSaveFile;
        private System.Windows.Forms.Button btnAbout;
    }
}
