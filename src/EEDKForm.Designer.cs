namespace ePO.Endpoint.Deployment.Kit
{
    partial class EEDKForm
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
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.rbFolder = new System.Windows.Forms.RadioButton();
            this.labelSource = new System.Windows.Forms.Label();
            this.tbSourcePackages = new System.Windows.Forms.TextBox();
            this.buttonBrowseSource = new System.Windows.Forms.Button();
            this.labelProductName = new System.Windows.Forms.Label();
            this.tbProductName = new System.Windows.Forms.TextBox();
            this.labelProductID = new System.Windows.Forms.Label();
            this.tbProductID = new System.Windows.Forms.TextBox();
            this.labelProductVersion = new System.Windows.Forms.Label();
            this.tbProductVersion = new System.Windows.Forms.TextBox();
            this.labelProductDescription = new System.Windows.Forms.Label();
            this.tbProductDescription = new System.Windows.Forms.TextBox();
            this.labelInstallCommand = new System.Windows.Forms.Label();
            this.tbInstallCommand = new System.Windows.Forms.TextBox();
            this.labelUninstallCommand = new System.Windows.Forms.Label();
            this.tbUninstallCommand = new System.Windows.Forms.TextBox();
            this.labelDetectionKey = new System.Windows.Forms.Label();
            this.tbDetectionKey = new System.Windows.Forms.TextBox();
            this.labelDetectionValue = new System.Windows.Forms.Label();
            this.tbDetectionValue = new System.Windows.Forms.TextBox();
            this.labelLocationKey = new System.Windows.Forms.Label();
            this.tbLocationKey = new System.Windows.Forms.TextBox();
            this.labelLocationValue = new System.Windows.Forms.Label();
            this.tbLocationValue = new System.Windows.Forms.TextBox();
            this.labelRebootReturnCode = new System.Windows.Forms.Label();
            this.tbRebootReturnCode = new System.Windows.Forms.TextBox();
            this.labelPlatforms = new System.Windows.Forms.Label();
            this.clbPlatforms = new System.Windows.Forms.CheckedListBox();
            this.buttonBuild = new System.Windows.Forms.Button();
            this.labelePOPackage = new System.Windows.Forms.Label();
            this.tbePOPackage = new System.Windows.Forms.TextBox();
            this.buttonBrowsePackage = new System.Windows.Forms.Button();
            this.labelePOServer = new System.Windows.Forms.Label();
            this.tbePOServer = new System.Windows.Forms.TextBox();
            this.labelePOUser = new System.Windows.Forms.Label();
            this.tbePOUser = new System.Windows.Forms.TextBox();
            this.labelePOPassword = new System.Windows.Forms.Label();
            this.tbePOPassword = new System.Windows.Forms.TextBox();
            this.labelePOBranch = new System.Windows.Forms.Label();
            this.cbePOBranch = new System.Windows.Forms.ComboBox();
            this.labelePOOption = new System.Windows.Forms.Label();
            this.cbePOOption = new System.Windows.Forms.ComboBox();
            this.labelePOTimeout = new System.Windows.Forms.Label();
            this.nudePOTimeout = new System.Windows.Forms.NumericUpDown();
            this.chkePOTest = new System.Windows.Forms.CheckBox();
            this.chkePOProxy = new System.Windows.Forms.CheckBox();
            this.chkePOOverwrite = new System.Windows.Forms.CheckBox();
            this.chkePOUnsigned = new System.Windows.Forms.CheckBox();
            this.buttonOptions = new System.Windows.Forms.Button();
            this.buttonTest = new System.Windows.Forms.Button();
            this.buttonCheckIn = new System.Windows.Forms.Button();
            this.tbResults = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openPackageDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudePOTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // rbFile
            // 
            this.rbFile.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "File", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFile.ForeColor = System.Drawing.Color.White;
            this.rbFile.Location = new System.Drawing.Point(150, 12);
            this.rbFile.Margin = new System.Windows.Forms.Padding(4);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new System.Drawing.Size(80, 24);
            this.rbFile.TabIndex = 0;
            this.rbFile.Text = "File";
            this.rbFile.UseVisualStyleBackColor = true;
            // 
            // rbFolder
            // 
            this.rbFolder.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "Folder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbFolder.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbFolder.ForeColor = System.Drawing.Color.White;
            this.rbFolder.Location = new System.Drawing.Point(240, 12);
            this.rbFolder.Margin = new System.Windows.Forms.Padding(4);
            this.rbFolder.Name = "rbFolder";
            this.rbFolder.Size = new System.Drawing.Size(80, 24);
            this.rbFolder.TabIndex = 1;
            this.rbFolder.Text = "Folder";
            this.rbFolder.UseVisualStyleBackColor = true;
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSource.ForeColor = System.Drawing.Color.White;
            this.labelSource.Location = new System.Drawing.Point(12, 44);
            this.labelSource.Margin = new System.Windows.Forms.Padding(4);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(120, 17);
            this.labelSource.TabIndex = 2;
            this.labelSource.Text = "Source:";
            // 
            // tbSourcePackages
            // 
            this.tbSourcePackages.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "SourcePackages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbSourcePackages.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSourcePackages.Location = new System.Drawing.Point(150, 40);
            this.tbSourcePackages.Margin = new System.Windows.Forms.Padding(4);
            this.tbSourcePackages.Name = "tbSourcePackages";
            this.tbSourcePackages.Size = new System.Drawing.Size(260, 25);
            this.tbSourcePackages.TabIndex = 3;
            // 
            // buttonBrowseSource
            // 
            this.buttonBrowseSource.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonBrowseSource.Location = new System.Drawing.Point(420, 38);
            this.buttonBrowseSource.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBrowseSource.Name = "buttonBrowseSource";
            this.buttonBrowseSource.Size = new System.Drawing.Size(100, 28);
            this.buttonBrowseSource.TabIndex = 4;
            this.buttonBrowseSource.Text = "Browse";
            this.buttonBrowseSource.UseVisualStyleBackColor = false;
            this.buttonBrowseSource.Click += new System.EventHandler(this.buttonBrowseSource_Click);
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductName.ForeColor = System.Drawing.Color.White;
            this.labelProductName.Location = new System.Drawing.Point(12, 76);
            this.labelProductName.Margin = new System.Windows.Forms.Padding(4);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(120, 17);
            this.labelProductName.TabIndex = 5;
            this.labelProductName.Text = "Product Name:";
            // 
            // tbProductName
            // 
            this.tbProductName.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "ProductName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbProductName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbProductName.Location = new System.Drawing.Point(150, 72);
            this.tbProductName.Margin = new System.Windows.Forms.Padding(4);
            this.tbProductName.Name = "tbProductName";
            this.tbProductName.Size = new System.Drawing.Size(260, 25);
            this.tbProductName.TabIndex = 6;
            // 
            // labelProductID
            // 
            this.labelProductID.AutoSize = true;
            this.labelProductID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductID.ForeColor = System.Drawing.Color.White;
            this.labelProductID.Location = new System.Drawing.Point(12, 108);
            this.labelProductID.Margin = new System.Windows.Forms.Padding(4);
            this.labelProductID.Name = "labelProductID";
            this.labelProductID.Size = new System.Drawing.Size(120, 17);
            this.labelProductID.TabIndex = 7;
            this.labelProductID.Text = "Product ID:";
            // 
            // tbProductID
            // 
            this.tbProductID.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "ProductID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbProductID.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbProductID.Location = new System.Drawing.Point(150, 104);
            this.tbProductID.Margin = new System.Windows.Forms.Padding(4);
            this.tbProductID.Name = "tbProductID";
            this.tbProductID.Size = new System.Drawing.Size(260, 25);
            this.tbProductID.TabIndex = 8;
            // 
            // labelProductVersion
            // 
            this.labelProductVersion.AutoSize = true;
            this.labelProductVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductVersion.ForeColor = System.Drawing.Color.White;
            this.labelProductVersion.Location = new System.Drawing.Point(12, 140);
            this.labelProductVersion.Margin = new System.Windows.Forms.Padding(4);
            this.labelProductVersion.Name = "labelProductVersion";
            this.labelProductVersion.Size = new System.Drawing.Size(120, 17);
            this.labelProductVersion.TabIndex = 9;
            this.labelProductVersion.Text = "Product Version:";
            // 
            // tbProductVersion
            // 
            this.tbProductVersion.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "ProductVersion", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbProductVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbProductVersion.Location = new System.Drawing.Point(150, 136);
            this.tbProductVersion.Margin = new System.Windows.Forms.Padding(4);
            this.tbProductVersion.Name = "tbProductVersion";
            this.tbProductVersion.Size = new System.Drawing.Size(260, 25);
            this.tbProductVersion.TabIndex = 10;
            // 
            // labelProductDescription
            // 
            this.labelProductDescription.AutoSize = true;
            this.labelProductDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductDescription.ForeColor = System.Drawing.Color.White;
            this.labelProductDescription.Location = new System.Drawing.Point(12, 172);
            this.labelProductDescription.Margin = new System.Windows.Forms.Padding(4);
            this.labelProductDescription.Name = "labelProductDescription";
            this.labelProductDescription.Size = new System.Drawing.Size(120, 17);
            this.labelProductDescription.TabIndex = 11;
            this.labelProductDescription.Text = "Description:";
            // 
            // tbProductDescription
            // 
            this.tbProductDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "ProductDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbProductDescription.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbProductDescription.Location = new System.Drawing.Point(150, 168);
            this.tbProductDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tbProductDescription.Name = "tbProductDescription";
            this.tbProductDescription.Size = new System.Drawing.Size(260, 25);
            this.tbProductDescription.TabIndex = 12;
            // 
            // labelInstallCommand
            // 
            this.labelInstallCommand.AutoSize = true;
            this.labelInstallCommand.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInstallCommand.ForeColor = System.Drawing.Color.White;
            this.labelInstallCommand.Location = new System.Drawing.Point(12, 204);
            this.labelInstallCommand.Margin = new System.Windows.Forms.Padding(4);
            this.labelInstallCommand.Name = "labelInstallCommand";
            this.labelInstallCommand.Size = new System.Drawing.Size(120, 17);
            this.labelInstallCommand.TabIndex = 13;
            this.labelInstallCommand.Text = "Install Command:";
            // 
            // tbInstallCommand
            // 
            this.tbInstallCommand.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "InstallCommand", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbInstallCommand.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInstallCommand.Location = new System.Drawing.Point(150, 200);
            this.tbInstallCommand.Margin = new System.Windows.Forms.Padding(4);
            this.tbInstallCommand.Name = "tbInstallCommand";
            this.tbInstallCommand.Size = new System.Drawing.Size(260, 25);
            this.tbInstallCommand.TabIndex = 14;
            // 
            // labelUninstallCommand
            // 
            this.labelUninstallCommand.AutoSize = true;
            this.labelUninstallCommand.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUninstallCommand.ForeColor = System.Drawing.Color.White;
            this.labelUninstallCommand.Location = new System.Drawing.Point(12, 236);
            this.labelUninstallCommand.Margin = new System.Windows.Forms.Padding(4);
            this.labelUninstallCommand.Name = "labelUninstallCommand";
            this.labelUninstallCommand.Size = new System.Drawing.Size(120, 17);
            this.labelUninstallCommand.TabIndex = 15;
            this.labelUninstallCommand.Text = "Uninstall Command:";
            // 
            // tbUninstallCommand
            // 
            this.tbUninstallCommand.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "UninstallCommand", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbUninstallCommand.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUninstallCommand.Location = new System.Drawing.Point(150, 232);
            this.tbUninstallCommand.Margin = new System.Windows.Forms.Padding(4);
            this.tbUninstallCommand.Name = "tbUninstallCommand";
            this.tbUninstallCommand.Size = new System.Drawing.Size(260, 25);
            this.tbUninstallCommand.TabIndex = 16;
            // 
            // labelDetectionKey
            // 
            this.labelDetectionKey.AutoSize = true;
            this.labelDetectionKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDetectionKey.ForeColor = System.Drawing.Color.White;
            this.labelDetectionKey.Location = new System.Drawing.Point(12, 268);
            this.labelDetectionKey.Margin = new System.Windows.Forms.Padding(4);
            this.labelDetectionKey.Name = "labelDetectionKey";
            this.labelDetectionKey.Size = new System.Drawing.Size(120, 17);
            this.labelDetectionKey.TabIndex = 17;
            this.labelDetectionKey.Text = "Detection Key:";
            // 
            // tbDetectionKey
            // 
            this.tbDetectionKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "DetectionKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbDetectionKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDetectionKey.Location = new System.Drawing.Point(150, 264);
            this.tbDetectionKey.Margin = new System.Windows.Forms.Padding(4);
            this.tbDetectionKey.Name = "tbDetectionKey";
            this.tbDetectionKey.Size = new System.Drawing.Size(260, 25);
            this.tbDetectionKey.TabIndex = 18;
            // 
            // labelDetectionValue
            // 
            this.labelDetectionValue.AutoSize = true;
            this.labelDetectionValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDetectionValue.ForeColor = System.Drawing.Color.White;
            this.labelDetectionValue.Location = new System.Drawing.Point(12, 300);
            this.labelDetectionValue.Margin = new System.Windows.Forms.Padding(4);
            this.labelDetectionValue.Name = "labelDetectionValue";
            this.labelDetectionValue.Size = new System.Drawing.Size(120, 17);
            this.labelDetectionValue.TabIndex = 19;
            this.labelDetectionValue.Text = "Detection Value:";
            // 
            // tbDetectionValue
            // 
            this.tbDetectionValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "DetectionValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbDetectionValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDetectionValue.Location = new System.Drawing.Point(150, 296);
            this.tbDetectionValue.Margin = new System.Windows.Forms.Padding(4);
            this.tbDetectionValue.Name = "tbDetectionValue";
            this.tbDetectionValue.Size = new System.Drawing.Size(260, 25);
            this.tbDetectionValue.TabIndex = 20;
            // 
            // labelLocationKey
            // 
            this.labelLocationKey.AutoSize = true;
            this.labelLocationKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLocationKey.ForeColor = System.Drawing.Color.White;
            this.labelLocationKey.Location = new System.Drawing.Point(12, 332);
            this.labelLocationKey.Margin = new System.Windows.Forms.Padding(4);
            this.labelLocationKey.Name = "labelLocationKey";
            this.labelLocationKey.Size = new System.Drawing.Size(120, 17);
            this.labelLocationKey.TabIndex = 21;
            this.labelLocationKey.Text = "Location Key:";
            // 
            // tbLocationKey
            // 
            this.tbLocationKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "LocationKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLocationKey.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLocationKey.Location = new System.Drawing.Point(150, 328);
            this.tbLocationKey.Margin = new System.Windows.Forms.Padding(4);
            this.tbLocationKey.Name = "tbLocationKey";
            this.tbLocationKey.Size = new System.Drawing.Size(260, 25);
            this.tbLocationKey.TabIndex = 22;
            // 
            // labelLocationValue
            // 
            this.labelLocationValue.AutoSize = true;
            this.labelLocationValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLocationValue.ForeColor = System.Drawing.Color.White;
            this.labelLocationValue.Location = new System.Drawing.Point(12, 364);
            this.labelLocationValue.Margin = new System.Windows.Forms.Padding(4);
            this.labelLocationValue.Name = "labelLocationValue";
            this.labelLocationValue.Size = new System.Drawing.Size(120, 17);
            this.labelLocationValue.TabIndex = 23;
            this.labelLocationValue.Text = "Location Value:";
            // 
            // tbLocationValue
            // 
            this.tbLocationValue.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "LocationValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbLocationValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLocationValue.Location = new System.Drawing.Point(150, 360);
            this.tbLocationValue.Margin = new System.Windows.Forms.Padding(4);
            this.tbLocationValue.Name = "tbLocationValue";
            this.tbLocationValue.Size = new System.Drawing.Size(260, 25);
            this.tbLocationValue.TabIndex = 24;
            // 
            // labelRebootReturnCode
            // 
            this.labelRebootReturnCode.AutoSize = true;
            this.labelRebootReturnCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRebootReturnCode.ForeColor = System.Drawing.Color.White;
            this.labelRebootReturnCode.Location = new System.Drawing.Point(12, 396);
            this.labelRebootReturnCode.Margin = new System.Windows.Forms.Padding(4);
            this.labelRebootReturnCode.Name = "labelRebootReturnCode";
            this.labelRebootReturnCode.Size = new System.Drawing.Size(120, 17);
            this.labelRebootReturnCode.TabIndex = 25;
            this.labelRebootReturnCode.Text = "Reboot Code:";
            // 
            // tbRebootReturnCode
            // 
            this.tbRebootReturnCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Program.eedkSettings, "RebootReturnCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbRebootReturnCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRebootReturnCode.Location = new System.Drawing.Point(150, 392);
            this.tbRebootReturnCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbRebootReturnCode.Name = "tbRebootReturnCode";
            this.tbRebootReturnCode.Size = new System.Drawing.Size(260, 25);
            this.tbRebootReturnCode.TabIndex = 26;
            // 
            // labelPlatforms
            // 
            this.labelPlatforms.AutoSize = true;
            this.labelPlatforms.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlatforms.ForeColor = System.Drawing.Color.White;
            this.labelPlatforms.Location = new System.Drawing.Point(12, 428);
            this.labelPlatforms.Margin = new System.Windows.Forms.Padding(4);
            this.labelPlatforms.Name = "labelPlatforms";
            this.labelPlatforms.Size = new System.Drawing.Size(120, 17);
            this.labelPlatforms.TabIndex = 27;
            this.labelPlatforms.Text = "Platforms:";
            // 
            // clbPlatforms
            // 
            this.clbPlatforms.BackColor = System.Drawing.SystemColors.Window;
            this.clbPlatforms.CheckOnClick = true;
            this.clbPlatforms.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbPlatforms.FormattingEnabled = true;
            this.clbPlatforms.Location = new System.Drawing.Point(150, 424);
            this.clbPlatforms.Margin = new System.Windows.Forms.Padding(4);
            this.clbPlatforms.Name = "clbPlatforms";
            this.clbPlatforms.Size = new System.Drawing.Size(260, 112);
            this.clbPlatforms.TabIndex = 28;
            this.clbPlatforms.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbPlatforms_ItemCheck);
            // 
            // buttonBuild
            // 
            this.buttonBuild.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonBuild.Location = new System.Drawing.Point(420, 508);
            this.buttonBuild.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBuild.Name = "buttonBuild";
            this.buttonBuild.Size = new System.Drawing.Size(100, 28);
            this.buttonBuild.TabIndex = 29;
            this.buttonBuild.Text = "Build";
            this.buttonBuild.UseVisualStyleBackColor = false;
            this.buttonBuild.Click += new System.EventHandler(this.buttonBuild_Click);
            // 
            // labelePOPackage
            // 
            this.labelePOPackage.AutoSize = true;
            this.labelePOPackage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelePOPackage.ForeColor = System.Drawing.Color.White;
            this.labelePOPackage.Location = new System.Drawing.Point(530, 44);
            this.labelePOPackage.Margin = new System.Windows.Forms.Padding(4);
            this.labelePOPackage.Name = "labelePOPackage";
            this.labelePOPackage.Size = new System.Drawing.Size(120, 17);
            this.labelePOPackage.TabIndex = 30;
            this.labelePOPackage.Text = "Package:";
            // 
            // tbePOPackage
            // 
            this.tbePOPackage.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOPackage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbePOPackage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbePOPackage.Location = new System.Drawing.Point(650, 40);
            this.tbePOPackage.Margin = new System.Windows.Forms.Padding(4);
            this.tbePOPackage.Name = "tbePOPackage";
            this.tbePOPackage.Size = new System.Drawing.Size(260, 25);
            this.tbePOPackage.TabIndex = 31;
            // 
            // buttonBrowsePackage
            // 
            this.buttonBrowsePackage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonBrowsePackage.Location = new System.Drawing.Point(920, 38);
            this.buttonBrowsePackage.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBrowsePackage.Name = "buttonBrowsePackage";
            this.buttonBrowsePackage.Size = new System.Drawing.Size(100, 28);
            this.buttonBrowsePackage.TabIndex = 32;
            this.buttonBrowsePackage.Text = "Browse";
            this.buttonBrowsePackage.UseVisualStyleBackColor = false;
            this.buttonBrowsePackage.Click += new System.EventHandler(this.buttonBrowsePackage_Click);
            // 
            // labelePOServer
            // 
            this.labelePOServer.AutoSize = true;
            this.labelePOServer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelePOServer.ForeColor = System.Drawing.Color.White;
            this.labelePOServer.Location = new System.Drawing.Point(530, 76);
            this.labelePOServer.Margin = new System.Windows.Forms.Padding(4);
            this.labelePOServer.Name = "labelePOServer";
            this.labelePOServer.Size = new System.Drawing.Size(120, 17);
            this.labelePOServer.TabIndex = 33;
            this.labelePOServer.Text = "ePO Server:";
            // 
            // tbePOServer
            // 
            this.tbePOServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbePOServer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbePOServer.Location = new System.Drawing.Point(650, 72);
            this.tbePOServer.Margin = new System.Windows.Forms.Padding(4);
            this.tbePOServer.Name = "tbePOServer";
            this.tbePOServer.Size = new System.Drawing.Size(260, 25);
            this.tbePOServer.TabIndex = 34;
            // 
            // labelePOUser
            // 
            this.labelePOUser.AutoSize = true;
            this.labelePOUser.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelePOUser.ForeColor = System.Drawing.Color.White;
            this.labelePOUser.Location = new System.Drawing.Point(530, 108);
            this.labelePOUser.Margin = new System.Windows.Forms.Padding(4);
            this.labelePOUser.Name = "labelePOUser";
            this.labelePOUser.Size = new System.Drawing.Size(120, 17);
            this.labelePOUser.TabIndex = 35;
            this.labelePOUser.Text = "ePO User:";
            // 
            // tbePOUser
            // 
            this.tbePOUser.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tbePOUser.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbePOUser.Location = new System.Drawing.Point(650, 104);
            this.tbePOUser.Margin = new System.Windows.Forms.Padding(4);
            this.tbePOUser.Name = "tbePOUser";
            this.tbePOUser.Size = new System.Drawing.Size(260, 25);
            this.tbePOUser.TabIndex = 36;
            // 
            // labelePOPassword
            // 
            this.labelePOPassword.AutoSize = true;
            this.labelePOPassword.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelePOPassword.ForeColor = System.Drawing.Color.White;
            this.labelePOPassword.Location = new System.Drawing.Point(530, 140);
            this.labelePOPassword.Margin = new System.Windows.Forms.Padding(4);
            this.labelePOPassword.Name = "labelePOPassword";
            this.labelePOPassword.Size = new System.Drawing.Size(120, 17);
            this.labelePOPassword.TabIndex = 37;
            this.labelePOPassword.Text = "ePO Password:";
            // 
            // tbePOPassword
            // 
            this.tbePOPassword.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbePOPassword.Location = new System.Drawing.Point(650, 136);
            this.tbePOPassword.Margin = new System.Windows.Forms.Padding(4);
            this.tbePOPassword.Name = "tbePOPassword";
            this.tbePOPassword.Size = new System.Drawing.Size(260, 25);
            this.tbePOPassword.TabIndex = 38;
            this.tbePOPassword.UseSystemPasswordChar = true;
            this.tbePOPassword.TextChanged += new System.EventHandler(this.tbePOPassword_TextChanged);
            // 
            // labelePOBranch
            // 
            this.labelePOBranch.AutoSize = true;
            this.labelePOBranch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelePOBranch.ForeColor = System.Drawing.Color.White;
            this.labelePOBranch.Location = new System.Drawing.Point(530, 172);
            this.labelePOBranch.Margin = new System.Windows.Forms.Padding(4);
            this.labelePOBranch.Name = "labelePOBranch";
            this.labelePOBranch.Size = new System.Drawing.Size(120, 17);
            this.labelePOBranch.TabIndex = 39;
            this.labelePOBranch.Text = "Branch:";
            // 
            // cbePOBranch
            // 
            this.cbePOBranch.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOBranch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbePOBranch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbePOBranch.FormattingEnabled = true;
            this.cbePOBranch.Items.AddRange(new object[] {"Current", "Previous", "Evaluation"});
            this.cbePOBranch.Location = new System.Drawing.Point(650, 168);
            this.cbePOBranch.Margin = new System.Windows.Forms.Padding(4);
            this.cbePOBranch.Name = "cbePOBranch";
            this.cbePOBranch.Size = new System.Drawing.Size(140, 25);
            this.cbePOBranch.TabIndex = 40;
            // 
            // labelePOOption
            // 
            this.labelePOOption.AutoSize = true;
            this.labelePOOption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelePOOption.ForeColor = System.Drawing.Color.White;
            this.labelePOOption.Location = new System.Drawing.Point(530, 204);
            this.labelePOOption.Margin = new System.Windows.Forms.Padding(4);
            this.labelePOOption.Name = "labelePOOption";
            this.labelePOOption.Size = new System.Drawing.Size(120, 17);
            this.labelePOOption.TabIndex = 41;
            this.labelePOOption.Text = "Option:";
            // 
            // cbePOOption
            // 
            this.cbePOOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbePOOption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbePOOption.FormattingEnabled = true;
            this.cbePOOption.Items.AddRange(new object[] {"Normal", "/superdat", "/extradat"});
            this.cbePOOption.Location = new System.Drawing.Point(650, 200);
            this.cbePOOption.Margin = new System.Windows.Forms.Padding(4);
            this.cbePOOption.Name = "cbePOOption";
            this.cbePOOption.Size = new System.Drawing.Size(140, 25);
            this.cbePOOption.TabIndex = 42;
            // 
            // labelePOTimeout
            // 
            this.labelePOTimeout.AutoSize = true;
            this.labelePOTimeout.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelePOTimeout.ForeColor = System.Drawing.Color.White;
            this.labelePOTimeout.Location = new System.Drawing.Point(530, 236);
            this.labelePOTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.labelePOTimeout.Name = "labelePOTimeout";
            this.labelePOTimeout.Size = new System.Drawing.Size(120, 17);
            this.labelePOTimeout.TabIndex = 43;
            this.labelePOTimeout.Text = "Timeout (sec):";
            // 
            // nudePOTimeout
            // 
            this.nudePOTimeout.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudePOTimeout.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudePOTimeout.Location = new System.Drawing.Point(650, 232);
            this.nudePOTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.nudePOTimeout.Name = "nudePOTimeout";
            this.nudePOTimeout.Size = new System.Drawing.Size(80, 25);
            this.nudePOTimeout.TabIndex = 44;
            this.nudePOTimeout.Maximum = new decimal(new int[] {120, 0, 0, 0});
            this.nudePOTimeout.Minimum = new decimal(new int[] {1, 0, 0, 0});
            // 
            // chkePOTest
            // 
            this.chkePOTest.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOTest", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkePOTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkePOTest.ForeColor = System.Drawing.Color.White;
            this.chkePOTest.Location = new System.Drawing.Point(650, 266);
            this.chkePOTest.Margin = new System.Windows.Forms.Padding(4);
            this.chkePOTest.Name = "chkePOTest";
            this.chkePOTest.Size = new System.Drawing.Size(130, 24);
            this.chkePOTest.TabIndex = 45;
            this.chkePOTest.Text = "Test Upload";
            this.chkePOTest.UseVisualStyleBackColor = true;
            // 
            // chkePOProxy
            // 
            this.chkePOProxy.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOProxy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkePOProxy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkePOProxy.ForeColor = System.Drawing.Color.White;
            this.chkePOProxy.Location = new System.Drawing.Point(790, 266);
            this.chkePOProxy.Margin = new System.Windows.Forms.Padding(4);
            this.chkePOProxy.Name = "chkePOProxy";
            this.chkePOProxy.Size = new System.Drawing.Size(130, 24);
            this.chkePOProxy.TabIndex = 46;
            this.chkePOProxy.Text = "Use Proxy";
            this.chkePOProxy.UseVisualStyleBackColor = true;
            // 
            // chkePOOverwrite
            // 
            this.chkePOOverwrite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOOverwrite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkePOOverwrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkePOOverwrite.ForeColor = System.Drawing.Color.White;
            this.chkePOOverwrite.Location = new System.Drawing.Point(650, 296);
            this.chkePOOverwrite.Margin = new System.Windows.Forms.Padding(4);
            this.chkePOOverwrite.Name = "chkePOOverwrite";
            this.chkePOOverwrite.Size = new System.Drawing.Size(130, 24);
            this.chkePOOverwrite.TabIndex = 47;
            this.chkePOOverwrite.Text = "Overwrite";
            this.chkePOOverwrite.UseVisualStyleBackColor = true;
            // 
            // chkePOUnsigned
            // 
            this.chkePOUnsigned.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::ePO.Endpoint.Deployment.Kit.Properties.Settings.Default, "ePOUnsigned", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkePOUnsigned.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkePOUnsigned.ForeColor = System.Drawing.Color.White;
            this.chkePOUnsigned.Location = new System.Drawing.Point(790, 296);
            this.chkePOUnsigned.Margin = new System.Windows.Forms.Padding(4);
            this.chkePOUnsigned.Name = "chkePOUnsigned";
            this.chkePOUnsigned.Size = new System.Drawing.Size(130, 24);
            this.chkePOUnsigned.TabIndex = 48;
            this.chkePOUnsigned.Text = "Allow Unsigned";
            this.chkePOUnsigned.UseVisualStyleBackColor = true;
            // 
            // buttonOptions
            // 
            this.buttonOptions.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonOptions.Location = new System.Drawing.Point(530, 336);
            this.buttonOptions.Margin = new System.Windows.Forms.Padding(4);
            this.buttonOptions.Name = "buttonOptions";
            this.buttonOptions.Size = new System.Drawing.Size(100, 28);
            this.buttonOptions.TabIndex = 49;
            this.buttonOptions.Text = "Options";
            this.buttonOptions.UseVisualStyleBackColor = false;
            this.buttonOptions.Click += new System.EventHandler(this.buttonOptions_Click);
            // 
            // buttonTest
            // 
            this.buttonTest.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonTest.Location = new System.Drawing.Point(810, 336);
            this.buttonTest.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(100, 28);
            this.buttonTest.TabIndex = 50;
            this.buttonTest.Text = "Test";
            this.buttonTest.UseVisualStyleBackColor = false;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // buttonCheckIn
            // 
            this.buttonCheckIn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonCheckIn.Location = new System.Drawing.Point(920, 336);
            this.buttonCheckIn.Margin = new System.Windows.Forms.Padding(4);
            this.buttonCheckIn.Name = "buttonCheckIn";
            this.buttonCheckIn.Size = new System.Drawing.Size(100, 28);
            this.buttonCheckIn.TabIndex = 51;
            this.buttonCheckIn.Text = "Check In";
            this.buttonCheckIn.UseVisualStyleBackColor = false;
            this.buttonCheckIn.Click += new System.EventHandler(this.buttonCheckIn_Click);
            // 
            // tbResults
            // 
            this.tbResults.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbResults.Location = new System.Drawing.Point(530, 376);
            this.tbResults.Margin = new System.Windows.Forms.Padding(4);
            this.tbResults.Name = "tbResults";
            this.tbResults.Size = new System.Drawing.Size(490, 152);
            this.tbResults.TabIndex = 52;
            this.tbResults.Multiline = true;
            this.tbResults.ReadOnly = true;
            this.tbResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // openPackageDialog
            // 
            this.openPackageDialog.Filter = "Zip Files|*.zip|All Files|*.*";
            this.openPackageDialog.Title = "Package to Check In";
            // 
            // EEDKForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Navy;
            this.ClientSize = new System.Drawing.Size(1034, 540);
            this.Controls.Add(this.tbResults);
            this.Controls.Add(this.buttonCheckIn);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.buttonOptions);
            this.Controls.Add(this.chkePOUnsigned);
            this.Controls.Add(this.chkePOOverwrite);
            this.Controls.Add(this.chkePOProxy);
            this.Controls.Add(this.chkePOTest);
            this.Controls.Add(this.nudePOTimeout);
            this.Controls.Add(this.labelePOTimeout);
            this.Controls.Add(this.cbePOOption);
            this.Controls.Add(this.labelePOOption);
            this.Controls.Add(this.cbePOBranch);
            this.Controls.Add(this.labelePOBranch);
            this.Controls.Add(this.tbePOPassword);
            this.Controls.Add(this.labelePOPassword);
            this.Controls.Add(this.tbePOUser);
            this.Controls.Add(this.labelePOUser);
            this.Controls.Add(this.tbePOServer);
            this.Controls.Add(this.labelePOServer);
            this.Controls.Add(this.buttonBrowsePackage);
            this.Controls.Add(this.tbePOPackage);
            this.Controls.Add(this.labelePOPackage);
            this.Controls.Add(this.buttonBuild);
            this.Controls.Add(this.clbPlatforms);
            this.Controls.Add(this.labelPlatforms);
            this.Controls.Add(this.tbRebootReturnCode);
            this.Controls.Add(this.labelRebootReturnCode);
            this.Controls.Add(this.tbLocationValue);
            this.Controls.Add(this.labelLocationValue);
            this.Controls.Add(this.tbLocationKey);
            this.Controls.Add(this.labelLocationKey);
            this.Controls.Add(this.tbDetectionValue);
            this.Controls.Add(this.labelDetectionValue);
            this.Controls.Add(this.tbDetectionKey);
            this.Controls.Add(this.labelDetectionKey);
            this.Controls.Add(this.tbUninstallCommand);
            this.Controls.Add(this.labelUninstallCommand);
            this.Controls.Add(this.tbInstallCommand);
            this.Controls.Add(this.labelInstallCommand);
            this.Controls.Add(this.tbProductDescription);
            this.Controls.Add(this.labelProductDescription);
            this.Controls.Add(this.tbProductVersion);
            this.Controls.Add(this.labelProductVersion);
            this.Controls.Add(this.tbProductID);
            this.Controls.Add(this.labelProductID);
            this.Controls.Add(this.tbProductName);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.buttonBrowseSource);
            this.Controls.Add(this.tbSourcePackages);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.rbFolder);
            this.Controls.Add(this.rbFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "EEDKForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Endpoint Deployment Kit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EEDKForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.nudePOTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbFile;
        private System.Windows.Forms.RadioButton rbFolder;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.TextBox tbSourcePackages;
        private System.Windows.Forms.Button buttonBrowseSource;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.TextBox tbProductName;
        private System.Windows.Forms.Label labelProductID;
        private System.Windows.Forms.TextBox tbProductID;
        private System.Windows.Forms.Label labelProductVersion;
        private System.Windows.Forms.TextBox tbProductVersion;
        private System.Windows.Forms.Label labelProductDescription;
        private System.Windows.Forms.TextBox tbProductDescription;
        private System.Windows.Forms.Label labelInstallCommand;
        private System.Windows.Forms.TextBox tbInstallCommand;
        private System.Windows.Forms.Label labelUninstallCommand;
        private System.Windows.Forms.TextBox tbUninstallCommand;
        private System.Windows.Forms.Label labelDetectionKey;
        private System.Windows.Forms.TextBox tbDetectionKey;
        private System.Windows.Forms.Label labelDetectionValue;
        private System.Windows.Forms.TextBox tbDetectionValue;
        private System.Windows.Forms.Label labelLocationKey;
        private System.Windows.Forms.TextBox tbLocationKey;
        private System.Windows.Forms.Label labelLocationValue;
        private System.Windows.Forms.TextBox tbLocationValue;
        private System.Windows.Forms.Label labelRebootReturnCode;
        private System.Windows.Forms.TextBox tbRebootReturnCode;
        private System.Windows.Forms.Label labelPlatforms;
        private System.Windows.Forms.CheckedListBox clbPlatforms;
        private System.Windows.Forms.Button buttonBuild;
        private System.Windows.Forms.Label labelePOPackage;
        private System.Windows.Forms.TextBox tbePOPackage;
        private System.Windows.Forms.Button buttonBrowsePackage;
        private System.Windows.Forms.Label labelePOServer;
        private System.Windows.Forms.TextBox tbePOServer;
        private System.Windows.Forms.Label labelePOUser;
        private System.Windows.Forms.TextBox tbePOUser;
        private System.Windows.Forms.Label labelePOPassword;
        private System.Windows.Forms.TextBox tbePOPassword;
        private System.Windows.Forms.Label labelePOBranch;
        private System.Windows.Forms.ComboBox cbePOBranch;
        private System.Windows.Forms.Label labelePOOption;
        private System.Windows.Forms.ComboBox cbePOOption;
        private System.Windows.Forms.Label labelePOTimeout;
        private System.Windows.Forms.NumericUpDown nudePOTimeout;
        private System.Windows.Forms.CheckBox chkePOTest;
        private System.Windows.Forms.CheckBox chkePOProxy;
        private System.Windows.Forms.CheckBox chkePOOverwrite;
        private System.Windows.Forms.CheckBox chkePOUnsigned;
        private System.Windows.Forms.Button buttonOptions;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.Button buttonCheckIn;
        private System.Windows.Forms.TextBox tbResults;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openPackageDialog;
    }
}
