/*
 * Calls the program's validation methods in-process and checks the exact message and the exit code
 * each one sets. A fresh Workspace per test holds the files that validation looks for, and the log
 * goes there too. Saved settings are reset before each test, because validation reads
 * Properties.Settings and static Program fields. Each theory starts from input that validates,
 * breaks one field, and expects the message for that field alone. The last test checks how the
 * selected platforms are joined.
 */
using System;
using Xunit;

namespace ePO.Endpoint.Deployment.Kit.Tests
{
    /// <summary>The validation rules that the build and the check-in rest on.</summary>
    public class RulesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test case, so each case gets its own folder.
        /// </summary>
        private readonly Workspace workspace = new Workspace();

        public RulesTests()
        {
            // Clears values an earlier test stored in the shared settings object.
            Properties.Settings.Default.Reset();
            // Program.logFile is static, so without this line messages would go to whatever log
            // the previous test set.
            Program.logFile = workspace.PathOf("EEDK.log");
        }

        public void Dispose()
        {
            // Deletes the workspace after each test, once xUnit disposes of the instance.
            workspace.Dispose();
        }

        /// <summary>
        /// Builds a platform list with one selected entry holding these types and one unselected
        /// entry. The unselected "SLR" must never show up in validation or in the joined list.
        /// </summary>
        private static OSTypes Platforms(string types)
        {
            OSTypes osTypes = new OSTypes();
            osTypes.osTypes.Add(new OSType("Chosen", types, true));
            osTypes.osTypes.Add(new OSType("Not chosen", "SLR", false));
            return osTypes;
        }

        /// <summary>
        /// A null field keeps the baseline, which must validate. Each other row changes only one
        /// field, so the expected text names that field.
        /// </summary>
        [Theory]
        [InlineData(null, null, "eedkSettings Validated")]
        [InlineData("File", "false", "Either -File: or -Folder: must be specified")]
        [InlineData("BuildFolder", "/no/such/build", "-Build:\"/no/such/build\" does not exist.")]
        [InlineData("SourcePackages", "/no/such/setup.cmd", "Source \"/no/such/setup.cmd\" does not exist.")]
        [InlineData("ProductName", "SAMPLapp", "-ProdName:\"SAMPLapp\" is invalid. :8-character product name")]
        [InlineData("ProductID", "12a4", "-ProdID:\"12a4\" is invalid. :4-digit product ID")]
        [InlineData("ProductVersion", "1.2", "-ProdVer:\"1.2\" is invalid. :3-4 digit format 1.2.3[.4]")]
        [InlineData("ProductDescription", "Tools, misc", "-ProdDesc:\"Tools, misc\" has invalid characters.")]
        [InlineData("DetectionKey", "Software\\Test", "-DetKey:\"Software\\Test\" is invalid. Registry keys must start with: [ HKLM\\ | HKCU\\ | HKCR\\ | HKU\\ | HKCC\\ ]")]
        [InlineData("DetectionKey", "hklm\\Software\\Test", "eedkSettings Validated")]
        [InlineData("LocationKey", "HKXX\\Test", "-LocKey:\"HKXX\\Test\" is invalid. Registry keys must start with: [ HKLM\\ | HKCU\\ | HKCR\\ | HKU\\ | HKCC\\ ]")]
        [InlineData("Platform", "", "-Platform:\"\" cannot be empty. :see -help")]
        [InlineData("Platform", "W2KW|BOGUS|wxps", "Invalid Platform: \"BOGUS\" specified. :see -help")]
        public void BuildValidationNamesTheFirstInvalidField(string field, string value, string expected)
        {
            // The baseline passes every rule: the source file exists, the build folder is the
            // workspace and the version has four parts. The name and ID come from EEDKSettings'
            // own defaults.
            EEDKSettings settings = new EEDKSettings
            {
                File = true,
                SourcePackages = workspace.Write("setup.cmd", "exit 0"),
                BuildFolder = workspace.Folder,
                ProductVersion = "1.2.3.4",
                OSTypes = Platforms("W2KW|WXPS"),
            };
            if (field == "Platform")
            {
                // The platform row replaces the whole list, so "" leaves the selected entry with
                // no types at all.
                settings.OSTypes = Platforms(value);
            }
            else if (field != null)
            {
                // Other fields are set through reflection by property name. ChangeType turns the
                // text into the property's type, so "false" becomes the bool for File.
                var property = typeof(EEDKSettings).GetProperty(field);
                property.SetValue(settings, Convert.ChangeType(value, property.PropertyType));
            }

            // The returned message is the one for the first rule that fails, or "eedkSettings
            // Validated" when none fails.
            Assert.Equal(expected, Program.ValidateEEDKSettings(settings));
            // Validation also sets the static exit code: 0 when it passes, 1 when it refuses.
            Assert.Equal(expected == "eedkSettings Validated" ? 0 : 1, Program.exitCode);
        }

        /// <summary>
        /// Each row replaces one parameter of a check-in command that otherwise validates.
        /// </summary>
        [Theory]
        [InlineData("file", "/no/such.zip", "-CheckIn:\"/no/such.zip\" does not exist.")]
        [InlineData("branch", "Nightly", "-Branch:\"Nightly\" is not Current, Previous, or Evaluation")]
        [InlineData("option", "/bogus", "-Option:\"/bogus\" is not Normal, /superdat, or /extradat")]
        [InlineData("force", "yes", "-Overwrite:\"yes\" is not true or false")]
        [InlineData("allowUnsignedPackages", "1", "-Unsigned:\"1\" is not true or false")]
        public void CheckInValidationRefusesEachBadParameter(string parameter, string value, string expected)
        {
            ePOCommand command = new ePOCommand();
            command.AppendParameter("file", workspace.Write("package.zip", "zip"), true, "multipart/form-data");
            // The mixed case in "evaluation", "/SuperDAT", "False" and "TRUE" is accepted, as this
            // baseline validates.
            command.AppendParameter("branch", "evaluation", true);
            command.AppendParameter("option", "/SuperDAT", false);
            command.AppendParameter("force", "False", false);
            command.AppendParameter("allowUnsignedPackages", "TRUE", false);
            Assert.Equal("ePOCommand Validated", Program.ValidateePOCommand(command));

            // ChangeParameter replaces the value of a parameter already added, so exactly one
            // value is bad.
            command.ChangeParameter(parameter, value);

            Assert.Equal(expected, Program.ValidateePOCommand(command));
            Assert.Equal(1, Program.exitCode);
        }

        /// <summary>
        /// Rows starting "ValidateePORequest:" are matched by prefix, because the rest of that
        /// message is not fixed here.
        /// </summary>
        [Theory]
        [InlineData("ePOServer", "", "-ePOServer:\"\" cannot be empty.")]
        [InlineData("ePOServer", "bad host:1", "ValidateePORequest:")]
        [InlineData("ePOUser", "", "-ePOUser:\"\" cannot be empty.")]
        [InlineData("ePOPassword", "clear text", "ValidateePORequest:")]
        [InlineData("ePOTimeout", "121", "ePOTimeout:\"121\" not between 1 and 120 seconds.")]
        public void ServerValidationRefusesEachBadSetting(string setting, string value, string expected)
        {
            // Sets the server settings the validation reads. The password is stored encrypted with
            // the product-name key, as -GenPass does.
            Properties.Settings.Default.ePOServer = "localhost:8443";
            Properties.Settings.Default.ePOUser = "admin";
            Properties.Settings.Default.ePOPassword = Program.Encrypt("secret", Program.GenerateAPassKey(CommandLineTests.ProductName));
            Assert.Equal("ePORequest Validated", Program.ValidateePORequest());
            // A passing validation leaves the decrypted password on Program.ePOrequest.
            Assert.Equal("secret", Program.ePOrequest.Password);

            // The setting is looked up by name and the text is converted to the type of its
            // current value, so "121" becomes a number where the setting holds one. "clear text"
            // is not encrypted, so it cannot be decrypted.
            Properties.Settings.Default[setting] = Convert.ChangeType(value, Properties.Settings.Default[setting].GetType());

            Assert.StartsWith(expected, Program.ValidateePORequest());
            Assert.Equal(1, Program.exitCode);
        }

        [Fact]
        public void SelectedPlatformsBecomeOneSortedListWithoutRepeats()
        {
            // Types are given out of order on purpose.
            OSTypes osTypes = Platforms("WXPS|W2KW");
            // A second selected entry repeats W2KW and adds LINUX.
            osTypes.osTypes.Add(new OSType("Also chosen", "W2KW|LINUX", true));

            // The types of the selected entries are split on '|', repeats are dropped and the rest
            // is sorted: WXPS|W2KW plus W2KW|LINUX gives LINUX|W2KW|WXPS, without the unselected
            // SLR.
            Assert.Equal("LINUX|W2KW|WXPS", osTypes.SelectedTypesToString());
            osTypes.osTypes.ForEach(o => o.Selected = false);
            // With nothing selected the joined list is empty.
            Assert.Equal("", osTypes.SelectedTypesToString());
        }
    }
}
