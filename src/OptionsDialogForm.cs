/*
 * Options dialog for choosing the build folder and log file. Both text boxes are bound to the
 * application settings, so edits reach the settings as they are typed. Save copies the build
 * folder into the shared program settings and persists the settings to disk, but only when that
 * folder exists.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ePO.Endpoint.Deployment.Kit
{
    public partial class OptionsDialogForm : Form
    {
        public OptionsDialogForm()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // The folder browser is only pointed at the saved build folder when it exists, so it
            // never opens on a missing path.
            if (Directory.Exists(Properties.Settings.Default.BuildFolder))
            {
                folderBrowserDialog1.SelectedPath = Properties.Settings.Default.BuildFolder;
            }

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                tbBuildFolder.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // If the folder does not exist, nothing is copied or saved. The button's DialogResult
            // still closes the form.
            if (Directory.Exists(tbBuildFolder.Text))
            {
                Program.eedkSettings.BuildFolder = tbBuildFolder.Text;
                Properties.Settings.Default.Save();
            }
        }

        private void buttonBrowseLog_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbLogFile.Text = saveFileDialog1.FileName;
            }
        }
    }
}
