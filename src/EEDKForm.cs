/*
 * Main window. The fields are bound to Program.eedkSettings (what Main loaded from the settings, a
 * -Settings file and the typed options) and to the check-in settings. Build, Check In and Test run
 * the same Program calls as the command line, and every result line goes into the results box.
 * On closing, the build fields are copied back into the settings when SaveSettingsOnExit is set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ePO.Endpoint.Deployment.Kit
{
    public partial class EEDKForm : Form
    {
        /// <summary>
        /// Fills the platform list with the OSType objects themselves, each checked as its Selected
        /// flag says, so checking an item in the list changes the same objects that FormClosing
        /// later serializes.
        /// </summary>
        public EEDKForm()
        {
            InitializeComponent();

            foreach (OSType osType in Program.eedkSettings.OSTypes.osTypes)
            {
                clbPlatforms.Items.Add(osType, osType.Selected);
            }
        }

        /// <summary>
        /// Appends the line with a CRLF and returns the same string, so callers can show a
        /// validation message and compare it in one expression.
        /// </summary>
        private string ShowResult(string result)
        {
            tbResults.AppendText(result + "\r\n");
            return result;
        }

        /// <summary>
        /// ItemCheck is raised before the item's check state changes, so the new state must come
        /// from e.NewValue rather than from the list.
        /// </summary>
        private void clbPlatforms_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((OSType)clbPlatforms.Items[e.Index]).Selected = e.NewValue == CheckState.Checked;
        }

        private void buttonBrowseSource_Click(object sender, EventArgs e)
        {
            // The radio button decides between picking a folder and picking a single file; both
            // dialogs open at LastUsedFolder and write the choice back to it.
            if (rbFolder.Checked)
            {
                folderBrowserDialog1.SelectedPath = Properties.Settings.Default.LastUsedFolder;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    tbSourcePackages.Text = folderBrowserDialog1.SelectedPath;
                    Properties.Settings.Default.LastUsedFolder = folderBrowserDialog1.SelectedPath;
                }
            }
            else
            {
                openFileDialog1.InitialDirectory = Properties.Settings.Default.LastUsedFolder;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    tbSourcePackages.Text = openFileDialog1.FileName;
                    // For a file only its folder is remembered, e.g. C:\pkgs\setup.msi stores
                    // C:\pkgs, so the next browse opens beside it.
                    Properties.Settings.Default.LastUsedFolder = Path.GetDirectoryName(openFileDialog1.FileName);
                }
            }
        }

        private void buttonBrowsePackage_Click(object sender, EventArgs e)
        {
            if (openPackageDialog.ShowDialog() == DialogResult.OK)
            {
                tbePOPackage.Text = openPackageDialog.FileName;
            }
        }

        private void tbePOPassword_TextChanged(object sender, EventArgs e)
        {
            // The password is kept in the settings only in encrypted form, re-encrypted on every
            // keystroke with a key derived from the application's product name.
            Properties.Settings.Default.ePOPassword = Program.Encrypt(tbePOPassword.Text, Program.GenerateAPassKey(Application.ProductName));
        }

        private void buttonBuild_Click(object sender, EventArgs e)
        {
            // The validation message is always shown, and the build runs only when that message is
            // exactly "eedkSettings Validated"; any other text stops here.
            if (ShowResult(Program.ValidateEEDKSettings(Program.eedkSettings)) == "eedkSettings Validated")
            {
                ShowResult(Program.BuildPackage(Program.eedkSettings));
                tbePOPackage.DataBindings["Text"].ReadValue(); // BuildPackage set ePOPackage to the new zip
            }
        }

        private void buttonCheckIn_Click(object sender, EventArgs e)
        {
            // The five check-in settings are copied into ePOcommand before it is validated, with
            // the booleans written as "True" or "False".
            Program.ePOcommand.ChangeParameter("file", Properties.Settings.Default.ePOPackage);
            Program.ePOcommand.ChangeParameter("branch", Properties.Settings.Default.ePOBranch);
            Program.ePOcommand.ChangeParameter("option", Properties.Settings.Default.ePOOption);
            Program.ePOcommand.ChangeParameter("force", Properties.Settings.Default.ePOOverwrite.ToString());
            Program.ePOcommand.ChangeParameter("allowUnsignedPackages", Properties.Settings.Default.ePOUnsigned.ToString());

            // Because of short-circuiting, the request is validated only after the command passes,
            // and either failure returns before anything is sent.
            if (ShowResult(Program.ValidateePOCommand(Program.ePOcommand)) != "ePOCommand Validated" ||
                ShowResult(Program.ValidateePORequest()) != "ePORequest Validated")
            {
                return;
            }

            string results;
            // The test's output is appended as is, with no added line break, and the package is
            // posted only when the test reports success.
            bool tested = Program.ePORequestTest(Properties.Settings.Default.ePOTest, out results);
            tbResults.AppendText(results);
            if (tested)
            {
                ePOResponse response = Program.ePORequestPost(Program.ePOrequest, Program.ePOcommand);
                // Status and data are each shown on their own line.
                ShowResult(response.Status);
                ShowResult(response.Data);
            }
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            string results;
            // Test always forces the check and ignores whether it succeeded; only its output is
            // shown.
            Program.ePORequestTest(true, out results);
            tbResults.AppendText(results);
        }

        private void buttonOptions_Click(object sender, EventArgs e)
        {
            // The using block disposes the options dialog once its modal session ends.
            using (OptionsDialogForm options = new OptionsDialogForm())
            {
                options.ShowDialog(this);
            }
        }

        private void EEDKForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without SaveSettingsOnExit nothing is saved here, so changes made during the
            // session, such as LastUsedFolder or the encrypted password, are not written by this
            // handler.
            if (!Properties.Settings.Default.SaveSettingsOnExit)
            {
                return;
            }

            EEDKSettings eedkSettings = Program.eedkSettings;
            Properties.Settings.Default.BuildFolder = eedkSettings.BuildFolder;
            Properties.Settings.Default.File = eedkSettings.File;
            Properties.Settings.Default.Folder = eedkSettings.Folder;
            Properties.Settings.Default.SourcePackages = eedkSettings.SourcePackages;
            Properties.Settings.Default.ProductName = eedkSettings.ProductName;
            Properties.Settings.Default.ProductID = eedkSettings.ProductID;
            Properties.Settings.Default.ProductVersion = eedkSettings.ProductVersion;
            Properties.Settings.Default.ProductDescription = eedkSettings.ProductDescription;
            Properties.Settings.Default.DetectionKey = eedkSettings.DetectionKey;
            Properties.Settings.Default.DetectionValue = eedkSettings.DetectionValue;
            Properties.Settings.Default.LocationKey = eedkSettings.LocationKey;
            Properties.Settings.Default.LocationValue = eedkSettings.LocationValue;
            Properties.Settings.Default.InstallCommand = eedkSettings.InstallCommand;
            Properties.Settings.Default.UninstallCommand = eedkSettings.UninstallCommand;
            Properties.Settings.Default.RebootReturnCode = eedkSettings.RebootReturnCode;
            // OSTypes is the only field stored as a serialized string; the others are copied value
            // by value.
            Properties.Settings.Default.OSTypes = Program.SerializeClass(eedkSettings.OSTypes);
            // Save persists every setting held in memory, including LastUsedFolder and ePOPassword
            // set earlier in the session.
            Properties.Settings.Default.Save();
        }
    }
}
