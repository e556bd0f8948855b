/*
 * Checks the command-line modes that need no server: -GenPass, -v, -help, -Log and a build that
 * validation refuses. Each test runs the program as a separate process through Workspace.Run. It
 * then reads the exit code, the console output and the log file in the workspace. GenPass is also
 * used by CheckInTests to get an encrypted password for -ePOPassword.
 */
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace ePO.Endpoint.Deployment.Kit.Tests
{
    public class CommandLineTests
    {
        /// <summary>
        /// The product name from the assembly attributes is also the seed of the key that encrypts
        /// passwords, as GenerateAPassKey(ProductName) shows.
        /// </summary>
        internal static readonly string ProductName = typeof(Program).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

        /// <summary>The encrypted password that -GenPass prints for this clear text.</summary>
        internal static string GenPass(Workspace workspace, string clearText)
        {
            string output;
            Assert.Equal(0, workspace.Run(out output, "-GenPass:" + clearText));
            // The encrypted text is taken from between the quotes of the -ePOPassword:"..." line
            // that -GenPass prints, ready to pass back as an option.
            return Regex.Match(output, "-ePOPassword:\"([^\"]+)\"").Groups[1].Value;
        }

        [Fact]
        public void GenPassPrintsAPasswordThatDecryptsToTheClearText()
        {
            using (Workspace workspace = new Workspace())
            {
                // The clear text has a space and a "!", so quoting on the command line is
                // exercised too.
                string encrypted = GenPass(workspace, "Pa55 word!");

                Assert.NotEqual("Pa55 word!", encrypted);
                // Decrypting in-process with the same product-name key must give back the clear
                // text, so the separate process and this test derive the same key.
                Assert.Equal("Pa55 word!", Program.Decrypt(encrypted, Program.GenerateAPassKey(ProductName)));
            }
        }

        [Fact]
        public void VersionPrintsTheProductAndEdition()
        {
            using (Workspace workspace = new Workspace())
            {
                string output;
                Assert.Equal(0, workspace.Run(out output, "-v"));
                // The version line joins the product name, the informational version and the
                // edition.
                Assert.Contains(ProductName + ": " + typeof(Program).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion + " (Enterprise Edition)", output);
            }
        }

        [Fact]
        public void HelpPrintsTheUsageIntoTheLogAndExitsOne()
        {
            using (Workspace workspace = new Workspace())
            {
                string output;
                // -help exits 1, not 0.
                Assert.Equal(1, workspace.Run(out output, "-help"));
                Assert.Contains("-GenPass:\"<ClearPassword>\"", workspace.Log);
                // The usage text goes to the console as well as to the log.
                Assert.Contains("-CheckIn:[Current|\"<path>\"]", output);
            }
        }

        [Fact]
        public void LogOptionSwitchesTheLogToThatFile()
        {
            using (Workspace workspace = new Workspace())
            {
                string output;
                string log = workspace.PathOf("logs/custom.log");
                Directory.CreateDirectory(workspace.PathOf("logs"));

                // -Log comes before -v, so the version line is written to the new log.
                Assert.Equal(0, workspace.Run(out output, "-Log:" + log, "-v"));

                // The new log opens with a line naming itself.
                Assert.StartsWith("Switching to -Log:" + log, File.ReadAllText(log));
                Assert.Contains("(Enterprise Edition)", File.ReadAllText(log));
                // After the switch nothing more goes to the default EEDK.log in the working
                // folder.
                Assert.DoesNotContain("(Enterprise Edition)", workspace.Log);
            }
        }

        [Fact]
        public void BuildThatValidationRefusesExitsOneWithTheReasonInTheLog()
        {
            using (Workspace workspace = new Workspace())
            {
                string output;
                // TESTAPP has seven characters, so the product name fails validation.
                string[] options = workspace.BuildOptions("TESTAPP", workspace.Write("src/setup.cmd", "exit 0"));

                Assert.Equal(1, workspace.Run(out output, options));

                Assert.Contains("-ProdName:\"TESTAPP\" is invalid. :8-character product name", workspace.Log);
                // Validation stops the run before any zip is written.
                Assert.False(File.Exists(workspace.PathOf("TESTAPP1234.zip")));
            }
        }
    }
}
