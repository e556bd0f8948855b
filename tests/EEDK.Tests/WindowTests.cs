/*
 * Runs the program's Main in this process on an STA thread and works its WinForms window through
 * Control.Invoke. The tests can then read and set controls, click buttons, and check the files and
 * server state that result. Open resets the static Program fields and the saved user settings
 * first, because Main keeps state in statics and settings that outlast a test. WaitFor polls
 * Application.OpenForms. Close ends the window and joins the thread Open started, so each test
 * calls Open once and Close last. The shared RepositoryServer answers the check-in test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ePO.Endpoint.Deployment.Kit.Tests
{
    /// <summary>The main window as Main opens it (no options, -GUI or -debug), under Xvfb.</summary>
    public class WindowTests : IClassFixture<RepositoryServer>
    {
        private readonly RepositoryServer server;
        /// <summary>
        /// Set by Open and joined by Close. One window per test.
        /// </summary>
        private Thread main;

        public WindowTests(RepositoryServer server)
        {
            this.server = server;
        }

        /// <summary>Runs Program.Main with these options on a thread of its own and returns the window it opens.</summary>
        private EEDKForm Open(Workspace workspace, params string[] args)
        {
            // A first start: Mono keeps the saved settings in <LocalApplicationData>/<company>/EEDK.Tests_*/user.config.
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Deletes each saved settings folder for this test assembly, so Reload below finds no
            // values from an earlier test.
            foreach (string saved in Directory.Exists(data) ? Directory.GetDirectories(data).SelectMany(d => Directory.GetDirectories(d, "EEDK.Tests_*")) : new string[0])
            {
                Directory.Delete(saved, true);
            }
            // Reload makes the settings object read the now-empty store again instead of keeping
            // values from memory.
            Properties.Settings.Default.Reload();
            // Main fills these statics from the options. Fresh objects keep one test's options out
            // of the next.
            Program.eedkSettings = new EEDKSettings();
            Program.ePOcommand = new ePOCommand("repository.checkInPackage", "");
            Program.checkInPackage = Program.testPackage = Program.useEEDKSettingsInForm = Program.debug = false;
            Program.logFile = workspace.PathOf("EEDK.log");
            // Points at ePOSign.exe in the folder of EEDK.exe, because the test host runs from
            // elsewhere.
            Program.ePOSignPath = Path.Combine(Path.GetDirectoryName(Workspace.Executable), "ePOSign.exe"); // not beside the test host

            MethodInfo entry = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            // Main runs its message loop until the window closes, so it needs a thread of its own,
            // while this thread drives the window.
            main = new Thread(() => entry.Invoke(null, new object[] { args }));
            main.IsBackground = true; // a window that does not close fails its test, not the run
            // WinForms needs a single-threaded apartment for its window and its dialogs.
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            // Open returns once the window is listed in Application.OpenForms, not once Main has
            // finished.
            return WaitFor<EEDKForm>();
        }

        /// <summary>The open form of this type, once it has opened (30 seconds at most).</summary>
        private static T WaitFor<T>() where T : Form
        {
            // Polls every 100 ms for at most 300 rounds, about 30 seconds.
            for (int i = 0; i < 300 && !Application.OpenForms.OfType<T>().Any(); i++)
            {
                Thread.Sleep(100);
            }
            // Single fails the test if no form of the type opened, and also if more than one did.
            return Application.OpenForms.OfType<T>().Single();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested controls too, and Single fails if the name is missing or
            // used twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string Text(Form form, string name)
        {
            // Reads the Text on the window's own thread, because controls belong to the thread
            // that created them.
            return (string)form.Invoke(new Func<string>(() => Find<Control>(form, name).Text));
        }

        private static void Click(Form form, string name)
        {
            // Invoke returns only after the click handler has returned, so the next step sees its
            // results.
            form.Invoke(new Action(() => Find<Button>(form, name).PerformClick()));
        }

        private void Close(Form form)
        {
            // Closing the main window ends Main's message loop.
            form.Invoke(new Action(form.Close));
            // Join confirms that Main returned, within 30 seconds.
            Assert.True(main.Join(TimeSpan.FromSeconds(30)), "the main window did not close");
        }

        [Fact]
        public void WindowShowsTheSettingsAndOptionsThatMainLoaded()
        {
            using (Workspace workspace = new Workspace())
            {
                // -GUI opens the window even though options are given, and the window shows the
                // values that Main parsed.
                EEDKForm form = Open(workspace, "-GUI", "-Folder:" + workspace.Folder, "-ProdName:winapp01", "-ProdID:4321", "-DetKey:HKLM\\Software\\Win", "-Platform:LINUX|MAC", "-ePOServer:repo.example:8443");

                // The product name was given as winapp01 and is shown upper case.
                Assert.Equal("WINAPP01", Text(form, "tbProductName"));
                Assert.Equal("4321", Text(form, "tbProductID"));
                // The -DetKey value appears in the location key box.
                Assert.Equal("HKLM\\Software\\Win", Text(form, "tbLocationKey"));
                Assert.Equal(workspace.Folder, Text(form, "tbSourcePackages"));
                Assert.Equal("repo.example:8443", Text(form, "tbePOServer"));
                Assert.True((bool)form.Invoke(new Func<bool>(() => Find<RadioButton>(form, "rbFolder").Checked)));
                CheckedListBox platforms = Find<CheckedListBox>(form, "clbPlatforms");
                // The LINUX|MAC platforms from the command line become one checked entry named
                // "Command Line".
                Assert.Equal(new[] { "Command Line" }, (string[])form.Invoke(new Func<string[]>(() => platforms.CheckedItems.Cast<OSType>().Select(o => o.Name).ToArray())));

                Close(form);
                // Closing the window saved its settings. Reload reads them back as the next start
                // would.
                Properties.Settings.Default.Reload(); // what the next start reads from the saved settings
                Assert.Equal("WINAPP01", Properties.Settings.Default.ProductName);
                // The log path set on Program.logFile is not what is saved; LogFile keeps
                // ".\\EEDK.log".
                Assert.Equal(".\\EEDK.log", Properties.Settings.Default.LogFile);
                // The saved template is one that contains the detection-key placeholder.
                Assert.Contains("$CUSTOMPRODDETKEY$", Properties.Settings.Default.MCSTemplate);
            }
        }

        [Fact]
        public void OptionsDialogSaveCopiesAnExistingBuildFolderIntoTheSettings()
        {
            using (Workspace workspace = new Workspace())
            {
                EEDKForm form = Open(workspace);
                // BeginInvoke returns at once, because the Options button opens a modal dialog
                // that blocks its handler until the dialog closes. Invoke would block this thread
                // as well.
                IAsyncResult shown = form.BeginInvoke(new Action(() => Find<Button>(form, "buttonOptions").PerformClick()));
                // The dialog is found as a separate open form.
                OptionsDialogForm options = WaitFor<OptionsDialogForm>();

                // The folder must exist, because that is the case this test covers.
                options.Invoke(new Action(() => Find<TextBox>(options, "tbBuildFolder").Text = workspace.Folder));
                // The OK click is handled by the dialog, which runs inside the pending Options
                // click.
                Click(options, "buttonOk");
                // Its modal loop must have ended before the main window closes, or Application.Run never returns.
                Assert.True(shown.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(30)), "the Options dialog did not close");
                // OK closed the dialog rather than hiding it.
                Assert.DoesNotContain(options, Application.OpenForms.Cast<Form>());

                // Saving copied the dialog's build folder into Program.eedkSettings.
                Assert.Equal(workspace.Folder, Program.eedkSettings.BuildFolder);
                Close(form);
            }
        }

        [Fact]
        public void BuildWritesThePackageAndShowsTheResult()
        {
            using (Workspace workspace = new Workspace())
            {
                workspace.Write("src/setup.cmd", "exit 0");
                // The build options fill the window, and the build runs only on the button click.
                EEDKForm form = Open(workspace, workspace.BuildOptions("WINBUILD", workspace.PathOf("src")).Concat(new[] { "-GUI" }).ToArray());

                Click(form, "buttonBuild");

                // The result text joins the build folder and the zip name with a backslash.
                Assert.Contains("Build Complete:" + workspace.Folder + "\\WINBUILD1234.zip", Text(form, "tbResults"));
                Assert.Contains("setup.cmd", BuildTests.Entries(workspace.PathOf("WINBUILD1234.zip")));
                // The built zip becomes the package for a later check-in.
                Assert.Equal(workspace.Folder + "\\WINBUILD1234.zip", Text(form, "tbePOPackage"));

                // Editing the boxes changes what the next build uses: a new ID gives a new zip
                // name, WINBUILD5678.zip.
                form.Invoke(new Action(() =>
                {
                    Find<TextBox>(form, "tbProductID").Text = "5678";
                    Find<TextBox>(form, "tbDetectionKey").Text = "HKLM\\Software\\Second";
                }));
                Click(form, "buttonBuild");

                // The new detection key reached the detection script of the second zip.
                Assert.Contains("gPointProductDetectionKey = HKLM\\Software\\Second", BuildTests.Read(workspace.PathOf("WINBUILD5678.zip"), "WINBUILD5678-det.mcs"));
                Close(form);
            }
        }

        [Fact]
        public void CheckInAndTestShowTheServersAnswers()
        {
            using (Workspace workspace = new Workspace())
            {
                workspace.Write("src/setup.cmd", "exit 0");
                // The user comes from the command line and the password is typed in later, so it
                // is entered in clear text, not encrypted.
                EEDKForm form = Open(workspace, workspace.BuildOptions("WINCHECK", workspace.PathOf("src")).Concat(new[] { "-GUI", "-ePOUser:" + RepositoryServer.User }).ToArray());
                // Builds first, so there is a zip for the check-in button to upload.
                Click(form, "buttonBuild");
                // Server, password and branch are set in the boxes, and the check-in reads them
                // there.
                form.Invoke(new Action(() =>
                {
                    Find<TextBox>(form, "tbePOServer").Text = server.Server;
                    Find<TextBox>(form, "tbePOPassword").Text = RepositoryServer.Password;
                    Find<ComboBox>(form, "cbePOBranch").Text = "Evaluation";
                }));

                // The check-in's answer is in the results before Test is clicked, because Invoke
                // waits for each handler.
                Click(form, "buttonCheckIn");
                Click(form, "buttonTest");

                string results = Text(form, "tbResults");
                Assert.Contains("WINCHECK1234 checked in to Evaluation", results);
                Assert.Contains("**Test Successful**", results);
                // The server itself lists the package under the branch chosen in the window.
                Assert.Contains("WINCHECK1234 Evaluation Install", server.Find("WINCHECK"));
                Close(form);
            }
        }
    }
}
