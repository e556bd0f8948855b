namespace ePO.Endpoint.Deployment.Kit
{
    partial class OptionsDialogForm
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonBrowseLog = new System.Windows.Forms.Button();
            this.buttonViewLog = new System.Windows.Forms.Button();
            this.tbLogFile = new System.Windows.Forms.TextBox();
            this.tbBuildFolder = new System.Windows.Forms.TextBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(575, 82);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 28);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = false;
            // 
            // buttonOk
            // 
            this.buttonOk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(467, 82);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(100, 28);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "Save";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Build Folder:";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonBrowse.Location = new System.Drawing.Point(575, 14);
            this.buttonBrowse.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(100, 28);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = false;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(45, 52);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Log File:";
            // 
            // buttonBrowseLog
            // 
            this.buttonBrowseLog.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonBrowseLog.Location = new System.Drawing.Point(575, 47);
            this.buttonBrowseLog.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBrowseLog.Name = "buttonBrowseLog";
            this.buttonBrowseLog.Size = new System.Drawing.Size(100, 28);
            this.buttonBrowseLog.TabIndex = 7;
            this.buttonBrowseLog.Text = "Browse";
            this.buttonBrowseLog.UseVisualStyleBackColor = false;
            this.buttonBrowseLog.Click += new System.EventHandler(this.buttonBrowseLog_Click);
            // 
            // buttonViewLog
            // 
            this.buttonViewLog.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonViewLog.Location = new System.Drawing.Point(359, 82);
            this.buttonViewLog.Margin = new System.Windows.Forms.Padding(4);
            this.buttonViewLog.Name = "buttonViewLog";
            this.buttonViewLog.Size = new System.Drawing.Size(100, 28);
            this.buttonViewLog.TabIndex = 8;
            this.buttonViewLog.Text = "View Log";
            this.buttonViewLog.UseVisualStyleBackColor = false;
            this.buttonViewLog.Visible = false;
            // 
            // tbLogFile
            // 
            this.tbLogFile.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "LogFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLogFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLogFile.Location = new System.Drawing.Point(125, 48);
            this.tbLogFile.Margin = new System.Windows.Forms.Padding(4);
            this.tbLogFile.Name = "tbLogFile";
            this.tbLogFile.Size = new System.Drawing.Size(440, 25);
            this.tbLogFile.TabIndex = 6;
            this.tbLogFile.Text = global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default.LogFile;
            // 
            // tbBuildFolder
            // 
            this.tbBuildFolder.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "BuildFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbBuildFolder.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBuildFolder.Location = new System.Drawing.Point(125, 15);
            this.tbBuildFolder.Margin = new System.Windows.Forms.Padding(4);
            this.tbBuildFolder.Name = "tbBuildFolder";
            this.tbBuildFolder.Size = new System.Drawing.Size(440, 25);
            this.tbBuildFolder.TabIndex = 3;
            this.tbBuildFolder.Text = global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default.BuildFolder;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "EEDK.log";
            this.saveFileDialog1.Filter = "Log Files|*.log|All Files|*.*";
            this.saveFileDialog1.Title = "Log File Location";
            // 
            // OptionsDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Navy;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(691, 123);
            this.Controls.Add(this.buttonViewLog);
            this.Controls.Add(this.buttonBrowseLog);
            this.Controls.Add(this.tbLogFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.tbBuildFolder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OptionsDialogForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbBuildFolder;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLogFile;
        private System.Windows.Forms.Button buttonBrowseLog;
        private System.Windows.Forms.Button buttonViewLog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
