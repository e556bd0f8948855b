/*
 * Builds a deployment package from a source file or folder and can check it in to a remote
 * repository server over HTTPS, driven either by command-line switches or by handing off to a
 * form. Main empties the log, extracts the signing tool from embedded resources, loads saved
 * defaults into the shared eedkSettings, lets getOpts override them, then builds the upload
 * command from settings. The build path writes PkgCatalog.xml and a detection script, runs
 * ePOSign, and zips the files the catalog lists. The upload path validates the command and the
 * request, can round-trip an embedded test package, and posts multipart form data. All steps share
 * static state and report through exitCode and log lines.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Security.Cryptography;
using System.Collections;
using System.IO.Compression;
using System.Reflection;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Diagnostics;
using ePO.Endpoint.Deployment.Kit;
using System.Globalization;

namespace ePO.Endpoint.Deployment.Kit
{
    internal static class Program
    {
        internal static string Edition = "Enterprise Edition";
        /// <summary>
        /// Process exit code, overwritten by each stage as it starts: 4 before anything runs, 1
        /// while parsing switches or validating, 2 while building, 3 while talking to the server.
        /// Each stage resets it to 0 only on success, so after a failed chain Main returns the code
        /// the stopping stage left.
        /// </summary>
        internal static int exitCode = 0;
        /// <summary>
        /// Set by -Form or -GUI, and forced true by Main whenever the form is shown; BuildPackage
        /// asks before overwriting an existing zip only when this is true.
        /// </summary>
        internal static bool useEEDKSettingsInForm = false;
        /// <summary>
        /// Set by -CheckIn; makes Main build or reuse a package and upload it instead of only
        /// building one.
        /// </summary>
        internal static bool checkInPackage = false;
        /// <summary>
        /// Holds the -ePOTest value; on its own it runs only the upload test, and together with
        /// -CheckIn the test must pass before the real upload.
        /// </summary>
        internal static bool testPackage = false;
        /// <summary>
        /// Set by -Debug; echoes parsed switches and server replies to the log and also makes Main
        /// open the form.
        /// </summary>
        internal static bool debug = false;
        /// <summary>
        /// Starts at the saved log path; -Log replaces it only after both the old and the new file
        /// were written.
        /// </summary>
        internal static string logFile = Properties.Settings.Default.LogFile;
        /// <summary>
        /// Signing tool expected beside the executable; Main extracts it from the embedded
        /// resources when it is absent.
        /// </summary>
        internal static string ePOSignPath = Application.StartupPath + @"\ePOSign.exe";
        /// <summary>
        /// Shared build description: filled from saved settings, then changed by switches or
        /// replaced wholesale by -Settings, then validated and consumed by BuildPackage.
        /// </summary>
        internal static EEDKSettings eedkSettings = new EEDKSettings();
        /// <summary>
        /// Platform list deserialized from saved settings; SetOSTypesFromFile merges selections
        /// from a loaded settings file into this same list.
        /// </summary>
        internal static OSTypes osTypes = new OSTypes();
        /// <summary>
        /// Shared check-in command; InitializeePOCommand appends its parameters and BuildPackage
        /// later points its file parameter at the new zip.
        /// </summary>
        internal static ePOCommand ePOcommand = new ePOCommand("repository.checkInPackage", "repository.checkInPackage file branch [option] [force] [allowUnsignedPackages]");
        /// <summary>
        /// Shared connection state; ValidateePORequest fills server, URL, user and decrypted
        /// password, which every post in this class reads.
        /// </summary>
        internal static ePORequest ePOrequest = new ePORequest();
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // Manually upgrade settings between patches
            Properties.Settings.Default.Upgrade();

            // An exception thrown before getOpts runs is caught below and leaves 4 as the process
            // result.
            exitCode = 4;

            try
            {
                Properties.Settings.Default.Upgrade();

                // Overwrite existing log
                File.WriteAllText(logFile, "");

                // Appended to the log emptied just above; -v prints the same banner and ends the
                // process.
                Log(logFile, Application.ProductName + ": " + Application.ProductVersion + " (" + Edition + ")");

                // ExtractResource picks an embedded resource whose lowercase name contains
                // "eposign" and signals failure only by returning false, so the second existence
                // check is what records a failed extraction.
                if (!File.Exists(ePOSignPath))
                {
                    ExtractResource("eposign", ePOSignPath);
                }

                if (!File.Exists(ePOSignPath))
                {
                    Log(logFile, "ePOSign.exe not extracting properly:" + ePOSignPath);
                }

                // get OS Types from Settings
                osTypes = DeserializeOSTypes(Properties.Settings.Default.OSTypes);
                eedkSettings.OSTypes = osTypes;

                // Put Settings into eedkSettings
                PopulateEEDKFromProperties();

                // Get command line options... or not
                getOpts(args);

                // getOpts leaves 1 here after -help or a switch that threw, so nothing further
                // runs; -v and -GenPass never get here because they end the process themselves.
                if (exitCode > 0)
                {
                    // invalid or help - use existing exitCode
                    Log(logFile, "Exit (" + exitCode + ")");
                    return exitCode;
                }

                // Build ePOCommand structure
                InitializeePOCommand(ePOcommand);

                // The form opens when there are no arguments or when -Form, -GUI or -Debug was
                // given; the flag is forced true so BuildPackage prompts before overwriting.
                if (args.Length == 0 || useEEDKSettingsInForm || debug)
                {
                    useEEDKSettingsInForm = true;
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new EEDKForm());
                }
                else
                {
                    string results;
                        
                    // -ePOTest:true without -CheckIn only round-trips the test package; results
                    // collects its log lines, while the command-line path relies on the log file.
                    if (testPackage && !checkInPackage)
                    {
                        ePORequestTest(Properties.Settings.Default.ePOTest, out results);
                    }
                    else if (checkInPackage)
                    {
                        // build the MCS and zip file package if current
                        if (Properties.Settings.Default.ePOPackage.ToLower().StartsWith("cur"))
                        {
                            // -CheckIn:Current, or any value starting with "cur" in any case,
                            // builds first. The chain relies on && short-circuiting, so a failed
                            // stage stops the rest, and a successful BuildPackage has already
                            // pointed ePOcommand's file parameter at the new zip that validation
                            // and upload then use. The test step returns true at once when
                            // -ePOTest is false.
                            if (ValidateEEDKSettings(eedkSettings) == "eedkSettings Validated" && 
                                BuildPackage(eedkSettings).StartsWith("Build Complete:") &&
                                ValidateePOCommand(ePOcommand) == "ePOCommand Validated" &&
                                ValidateePORequest() == "ePORequest Validated" &&
                                ePORequestTest(testPackage, out results))
                            {
                                ePORequestPost(ePOrequest, ePOcommand);
                            }
                        }
                        else
                        {
                            // Any other -CheckIn value is treated as the path of an existing zip,
                            // which InitializeePOCommand already placed in the file parameter from
                            // the setting getOpts changed.
                            if (ValidateePOCommand(ePOcommand) == "ePOCommand Validated" &&
                                ValidateePORequest() == "ePORequest Validated" &&
                                ePORequestTest(testPackage, out results))
                            {
                                ePORequestPost(ePOrequest, ePOcommand);
                            }
                        }
                    }
                    else
                    {
                        // Without -CheckIn or -ePOTest the switches only build the package, and
                        // exitCode reports the outcome.
                        if (ValidateEEDKSettings(eedkSettings) == "eedkSettings Validated")
                        {
                            BuildPackage(eedkSettings).StartsWith("Build Complete:");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The returned code is whatever stage last set exitCode before the exception.
                Log(logFile, "Exception in main:" + e.Message);
            }

            Log(logFile, "Exit (" + exitCode + ")");

            return exitCode;
        }

        /// <param name="eedkSettings">aka Settings, build folder, product name, ID and version, install and uninstall commands, detection key, value and name</param>
        /// <returns>the last log line, "Build Complete:" followed by the package path on success</returns>
        internal static string BuildPackage(EEDKSettings eedkSettings)
        {
            // Stays 2 on every failure path below, including an ePOSign error, a declined
            // overwrite and a caught exception; only the final step sets 0.
            exitCode = 2;
            // results always holds the last logged step, so the catch below can report which step
            // was running when it failed.
            string results = Log(logFile, "Building package.");

            try
            {
                // Example: BuildFolder C:\B, ProductName SAMPLAPP, ProductID 1000 and
                // ProductVersion 1.2.3 give C:\B\Build-SAMPLAPP1000-1.2.3; a previous folder of
                // that name is deleted with its contents, so each build starts empty.
                string destination = eedkSettings.BuildFolder + @"\Build-" + eedkSettings.ProductName + eedkSettings.ProductID + @"-" + eedkSettings.ProductVersion;

                results = Log(logFile, "Creating Build Folder: \"" + destination + "\"");
                if (Directory.Exists(destination))
                {
                    Directory.Delete(destination, true);
                }
                Directory.CreateDirectory(destination);

                results = Log(logFile, "Copying Source: \"" + eedkSettings.SourcePackages + "\" to Build: \"" + destination);

                // File mode copies the single source file, overwriting; a MCSTemplate.ini beside
                // that file replaces eedkSettings.MCSTemplate for the detection script.
                if (eedkSettings.File)
                {
                    File.Copy(eedkSettings.SourcePackages, Path.Combine(destination, Path.GetFileName(eedkSettings.SourcePackages)), true);

                    // custom MCSTemplate.ini
                    if (File.Exists(Path.GetDirectoryName(eedkSettings.SourcePackages) + @"\MCSTemplate.ini"))
                    {
                        Log(logFile, "Custom MCSTemplate.ini found:" + Path.GetDirectoryName(eedkSettings.SourcePackages) + @"\MCSTemplate.ini");
                        eedkSettings.MCSTemplate = File.ReadAllText(Path.GetDirectoryName(eedkSettings.SourcePackages) + @"\MCSTemplate.ini");
                    }
                }

                // Folder mode copies only the top level of the source folder because recurse is
                // false, so subfolders are not included.
                if (eedkSettings.Folder)
                {
                    results = Log(logFile, CopyAllDirectories(eedkSettings.SourcePackages, destination, false));
                 
                    // custom MCSTemplate.ini
                    if (File.Exists(eedkSettings.SourcePackages + @"\MCSTemplate.ini"))
                    {
                        Log(logFile, "Custom MCSTemplate.ini found in:" + eedkSettings.SourcePackages + @"\MCSTemplate.ini");
                        eedkSettings.MCSTemplate = File.ReadAllText(eedkSettings.SourcePackages + @"\MCSTemplate.ini");
                        // The custom template was copied along with the other files, so it is
                        // removed from the build folder to keep it out of the package.
                        File.Delete(destination + @"\MCSTemplate.ini");
                    }
                }

                // Create the PkgCatalog.xml file
                string destPkgCat = destination + @"\PkgCatalog";
                results = Log(logFile, "Creating PkgCatalog: \"" + destPkgCat + ".xml\"");
                // The catalog written here carries no file list; the zip step below reads this
                // same file back after ePOSign has run and takes its file list from there.
                File.WriteAllText(destPkgCat + ".xml", PopulatePkgCatalog(eedkSettings));

                // Create MCS file
                string destMCS = destination + @"\" + eedkSettings.ProductName + eedkSettings.ProductID + @"-det.mcs";
                results = Log(logFile, "Creating MCS file: \"" + destMCS + "\"");
                // Example: SAMPLAPP1000-det.mcs; the name has to match detectionScript.name set in
                // PopulatePkgCatalog.
                File.WriteAllText(destMCS, PopulateMCS(eedkSettings));

                // Create Package catalog
                string ePOSignArguments = "\"" + destPkgCat + @".xml"" .mcs /a";
                // ePOSign gets the quoted catalog path, the extension .mcs and /a; the zip step
                // then expects PkgCatalog.z beside the XML.
                results = Log(logFile, "Running: " + ePOSignPath + " " + ePOSignArguments);

                using (Process MyProcess = new Process())
                {
                    MyProcess.StartInfo.UseShellExecute = false;
                    MyProcess.StartInfo.CreateNoWindow = true;
                    MyProcess.StartInfo.RedirectStandardOutput = true;
                    MyProcess.StartInfo.FileName = ePOSignPath;
                    MyProcess.StartInfo.Arguments = ePOSignArguments;
                    MyProcess.Start();

                    // Standard output is read to the end before WaitForExit so a full output pipe
                    // cannot stall the child while this process waits on it.
                    string output = MyProcess.StandardOutput.ReadToEnd();
                    MyProcess.WaitForExit();
                    results = Log(logFile, "ePOSign Complete: Exit Code=" + MyProcess.ExitCode);
                    // A non-zero exit returns the tool's output as the result with exitCode still
                    // 2, so the caller's StartsWith("Build Complete:") check fails.
                    if (MyProcess.ExitCode != 0)
                    {
                        results = Log(logFile, "ePOSign Error: " + output);
                        return results;
                    }
                    MyProcess.Close();
                }

                // Create settings file
                string destSettings = destination + @"\" + eedkSettings.ProductName + eedkSettings.ProductID + @".eedk";
                results = Log(logFile, "Creating EEDK settings file: \"" + destSettings + "\"");
                // SerializeClass writes the settings in the XML form that LoadEEDKSettingsFromFile
                // reads back through -Settings.
                string eedkSettingsXml = SerializeClass(eedkSettings);

                XmlDocument xmlDoc = new XmlDocument();
                // The XML is parsed so a comment can be placed before the root element; the
                // comment holds the time, the executable name and the switches from
                // ParametersFromSettings that repeat this build, and "--" becomes "- -" because
                // XML comments may not contain two hyphens in a row.
                xmlDoc.LoadXml(eedkSettingsXml);
                // Generate comment node containing datestamp
                XmlComment xc = xmlDoc.CreateComment(("\r\nGenerated: " + DateTime.Now + "\r\n" + Path.GetFileName(System.Windows.Forms.Application.ExecutablePath)+ "\r\n" + ParametersFromSettings(eedkSettings) + "\r\n").Replace("--", "- -"));

                // Insert at the top
                xmlDoc.InsertBefore(xc, xmlDoc.DocumentElement);

                // Example: C:\B\Build-SAMPLAPP1000-1.2.3\SAMPLAPP1000.eedk.
                xmlDoc.Save(destSettings);

                // Build the package zip file
                string destPackage = Program.eedkSettings.BuildFolder + @"\" + Program.eedkSettings.ProductName + Program.eedkSettings.ProductID + ".zip";
               
                // The zip goes in the build root rather than the build subfolder, e.g.
                // C:\B\SAMPLAPP1000.zip, named from the shared Program.eedkSettings, which is the
                // object Main passes in. In the form the user may decline overwriting; on the
                // command line an existing zip is always replaced.
                if (File.Exists(destPackage))
                {
                    if (useEEDKSettingsInForm && MessageBox.Show("Package File Exists:" + "\r\n" + destPackage + "\r\n" + "\r\nOverwrite?", "Package File Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        return Log(logFile, "User Canceled: " + destPackage);
                    }
                    else
                    {
                        results = Log(logFile, "Package exists, overwriting: " + destPackage);
                        File.Delete(destPackage);
                    }
                }

                results = Log(logFile, "Zipping Package: " + destPackage);

                // ZipArchiveMode.Create needs a file that does not exist yet, which the delete
                // above ensures.
                using (ZipArchive archive = ZipFile.Open(destPackage, ZipArchiveMode.Create))
                {
                    results = Log(logFile, "Adding: " + destPkgCat + ".z");
                    // The signed catalog is stored at the root of the zip under the fixed name
                    // PkgCatalog.z.
                    archive.CreateEntryFromFile(destPkgCat + ".z", "PkgCatalog.z");

                    results = Log(logFile, "Adding: " + destMCS);
                    archive.CreateEntryFromFile(destMCS, Path.GetFileName(destMCS));

                    // DeserializeClass returns null on malformed XML, in which case the loop below
                    // throws and the catch reports the zipping step.
                    var pkgCatalog = (PkgCatalog)DeserializeClass(File.ReadAllText(destPkgCat + @".xml"), typeof(PkgCatalog));

                    // Each listed name is resolved against the build folder and stored under the
                    // same name in the zip; a listed file missing from the folder throws and ends
                    // the build in the catch.
                    foreach (PkgCatalog.ProductPackage.LangPackage.fileItem fi in pkgCatalog.productPackage.langPackage.fileList)
                    {
                        results = Log(logFile, "Adding: " + destination + @"\" + fi.name);
                        archive.CreateEntryFromFile(destination + @"\" + fi.name, fi.name);
                    }
                }

                results = Log(logFile, "Build Complete:" + destPackage);

                // Storing the new zip path in the settings and in the command's file parameter is
                // what lets -CheckIn:Current upload the package just built.
                Properties.Settings.Default.ePOPackage = destPackage;

                ePOcommand.ChangeParameter("file", destPackage);

                exitCode = 0;
            }
            catch (Exception e)
            {
                // results is the last step logged before the failure, prefixed to the exception
                // text; exitCode remains 2.
                results = Log(logFile, "An exception occured in: " + results + " : " + e);
            }
            return results;
        }

        /// <param name="source">source path</param>
        /// <param name="target">target path</param>
        /// <param name="recurse">recursively copy source files</param> 
        /// <returns>"Copying: file, file, file, ..."</returns>
        internal static string CopyAllDirectories(string source, string target, bool recurse)
        {
            // Only names copied at this level are listed, because results from the recursive calls
            // are discarded. Example: files a.txt and b.exe give "Copying: a.txt, b.exe", and an
            // empty folder gives "Copying:".
            string results = "Copying: ";
            DirectoryInfo diSource = new DirectoryInfo(source);
            DirectoryInfo diTarget = new DirectoryInfo(target);

            // The paths are compared ignoring case, as Windows paths are, so copying a folder onto
            // itself is refused and this error text is returned for the caller to log.
            if (diSource.FullName.ToLower() == diTarget.FullName.ToLower())
            {
                return "Error: Source:" + source + " == Target:" + target;
            }

            // Check if the target directory exists, if not, create it.
            if (Directory.Exists(diTarget.FullName) == false)
            {
                Directory.CreateDirectory(diTarget.FullName);
            }

            // Copy each file into it' new directory.
            foreach (FileInfo fi in diSource.GetFiles())
            {
                results += fi.Name + ", ";
                // Files already present in the target are overwritten.
                fi.CopyTo(Path.Combine(target.ToString(), fi.Name), true);
            }

            // If recursing then call ourself to copy files
            if (recurse)
            {
                // Copy each subdirectory using recursion.
                foreach (DirectoryInfo diSourceSubDir in diSource.GetDirectories())
                {
                    // CreateSubdirectory also succeeds when the subfolder already exists, so
                    // repeated copies do not fail here.
                    DirectoryInfo nextTargetSubDir = diTarget.CreateSubdirectory(diSourceSubDir.Name);
                    CopyAllDirectories(diSourceSubDir.FullName, nextTargetSubDir.FullName, recurse);
                }
            }

            // Trim drops the trailing space and Trim(',') the trailing comma: "Copying: a, b, "
            // becomes "Copying: a, b".
            return results.Trim().Trim(',');
        }

        /// <summary>
        /// Reverses Encrypt: the Base64 text is decoded, decrypted with the same Rijndael settings
        /// and read as UTF-8. The key is the UTF-8 bytes of KeyString and must have a length
        /// Rijndael accepts, or assigning Key throws; GenerateAPassKey yields 32 characters, giving
        /// the 256-bit key configured here. Malformed Base64 throws FormatException, and a wrong
        /// key may throw CryptographicException.
        /// </summary>
        internal static string Decrypt(string encryptedText, string KeyString)
        {
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.KeySize = 256;
            rDel.BlockSize = 128;
            // ECB with ISO10126 padding uses no IV; Encrypt and Decrypt must keep these same
            // settings for a password to round-trip.
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.ISO10126;

            byte[] key = System.Text.Encoding.UTF8.GetBytes(KeyString);
            rDel.Key = key;

            ICryptoTransform cTransform = rDel.CreateDecryptor();
            byte[] toEncryptArray = Convert.FromBase64CharArray(encryptedText.ToCharArray(), 0, encryptedText.Length);
            return System.Text.Encoding.UTF8.GetString(cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length));
        }

        /// <summary>
        /// Returns null instead of throwing on any failure, logging the message and the inner
        /// message, where XmlSerializer puts the detail of a parse error; callers cast the result
        /// and must allow for null.
        /// </summary>
        internal static object DeserializeClass(string xml, Type type)
        {
            try
            {
                var xmlSerializer = new XmlSerializer(type);

                using (var reader = XmlReader.Create(new StringReader(xml)))
                {
                    return xmlSerializer.Deserialize(reader);
                }
            }
            catch (Exception e) { Log(logFile, "DeserializeClass:" + type.Name + ": " + e.Message + " " + e.InnerException?.Message); return null; }
        }

        /// <summary>
        /// Used at startup on the saved OSTypes setting; a null result leaves the shared osTypes
        /// null.
        /// </summary>
        internal static OSTypes DeserializeOSTypes(string osTypesXml)
        {
            return (OSTypes)DeserializeClass(osTypesXml, typeof(OSTypes));
        }

        /// <summary>
        /// Used by -GenPass: the clear password is UTF-8 encoded, encrypted with the key from
        /// GenerateAPassKey(Application.ProductName) and logged as Base64 to be passed back as
        /// -ePOPassword, which ValidateePORequest decrypts with the same derived key.
        /// </summary>
        internal static string Encrypt(string plainStr, string KeyString)
        {
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.KeySize = 256;
            rDel.BlockSize = 128;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.ISO10126;

            byte[] key = System.Text.Encoding.UTF8.GetBytes(KeyString);
            rDel.Key = key;

            ICryptoTransform cTransform = rDel.CreateEncryptor();
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(plainStr);

            return Convert.ToBase64String(cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length));
        }

        /// <param name="resource">resource name, i.e. resource name is NAIAE-00000005000-det.mcs, pass in "det" to extract</param>
        /// <param name="path">where to create extracted resource</param>
        /// <returns>true on success, false on exception</returns>
        internal static bool ExtractResource(string resource, string path)
        {
            // Names are compared in lowercase, so resource has to be given in lowercase; when
            // several names contain it, the last one listed wins.
            try
            {
                string fileName = "";

                foreach (string file in Assembly.GetExecutingAssembly().GetManifestResourceNames())
                {
                    if (file.ToLower().Contains(resource))
                    {
                        fileName = file;
                    }
                }
                // If nothing matched, fileName is empty and this lookup fails, either by throwing
                // or by leaving stream null so that stream.Length throws; the catch turns both
                // into false.
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fileName);
                byte[] data = new byte[stream.Length];
                // The whole resource is read into one buffer and written out, replacing any file
                // already at path.
                stream.Read(data, 0, data.Length);

                File.WriteAllBytes(path, data);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <param name="ePOrequest">server URI and authentication</param>
        /// <param name="ePOcommand">the ePO command name, parameters with values</param>
        /// <returns>ePOResponse (status, data)</returns>
        internal static ePOResponse ePORequestPost(ePORequest ePOrequest, ePOCommand ePOcommand)
        {
            // Stays 3 unless the reply status starts with "ok", which is checked at the end.
            exitCode = 3;

            ePOResponse _ePOResponse = new ePOResponse();
            // The URL is rebuilt from the command given here, replacing any earlier Url; the
            // server is read from the shared Program.ePOrequest, which is the object every caller
            // in this class passes.
            ePOrequest.Url = ePOcommand.ToUrl(Program.ePOrequest.Server);

            try
            {
                Log(logFile, "Sending: " + ePOrequest.Url);
                Log(logFile, "Parameters: " + ePOcommand.ParameterList());

                // Debug output masks the password as asterisks, or shows an empty string when none
                // is set.
                if (debug)
                {
                    if (ePOcommand.HasParameters("file"))
                    {
                        Log(logFile, "-CheckIn:\"" + ePOcommand.GetParameter("file") + "\"");
                    }
                    Log(logFile, "-ePOServer:\"" + ePOrequest.Server + "\"");
                    Log(logFile, "-ePOUser:\"" + ePOrequest.User + "\"");
                    Log(logFile, "-ePOPassword:\"" + (string.IsNullOrEmpty(Properties.Settings.Default.ePOPassword) ? "" : "********") + "\"");
                    Log(logFile, "-ePOTimeout:" + Properties.Settings.Default.ePOTimeout);
                    Log(logFile, "-ePOTest:" + Properties.Settings.Default.ePOTest.ToString());
                    Log(logFile, "-Proxy:\"" + Properties.Settings.Default.ePOProxy.ToString() + "\"");
                    if (ePOcommand.HasParameters("branch"))
                    {
                        Log(logFile, "-Branch:\"" + ePOcommand.GetParameter("branch") + "\"");
                    }
                    if (ePOcommand.HasParameters("option"))
                    {
                        Log(logFile, "-Option:\"" + ePOcommand.GetParameter("option") + "\"");
                    }
                    if (ePOcommand.HasParameters("force"))
                    {
                        Log(logFile, "-Overwrite:\"" + ePOcommand.GetParameter("force") + "\"");
                    }
                    if (ePOcommand.HasParameters("allowUnsignedPackages"))
                    {
                        Log(logFile, "-Unsigned:\"" + ePOcommand.GetParameter("allowUnsignedPackages") + "\"");
                    }
                }

                // The source ePO URI
                var destUri = new Uri(ePOrequest.Url);

                // Parameters for the reequest
                string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
                // The boundary is "----------" followed by the current tick count in hex; the
                // Content-Type header the library generates is removed and rewritten so the
                // boundary parameter appears exactly as built, without quotes.
                var requestContent = new MultipartFormDataContent(boundary);
                requestContent.Headers.Remove("Content-Type");
                requestContent.Headers.TryAddWithoutValidation("Content-Type", "multipart/form-data; boundary=" + boundary);

                // Parameters with empty values are not sent at all. A parameter with a MediaType
                // is streamed from the file its value names, under the form field "file" with that
                // file's name; every other parameter is sent as a plain text field named after the
                // parameter, with its Content-Type header removed.
                foreach (ePOParameter ePOParameter in ePOcommand.Parameters)
                {
                    if (!string.IsNullOrEmpty(ePOParameter.Value))
                    {
                        if (!string.IsNullOrEmpty(ePOParameter.MediaType))
                        {
                            // content type=multipart/form-data
                            var fileContent = new StreamContent(new FileStream(ePOParameter.Value, FileMode.Open, FileAccess.Read));
                            fileContent.Headers.ContentDisposition = ContentDispositionHeaderValue.Parse("form-data");
                            fileContent.Headers.ContentDisposition.Parameters.Add(new NameValueHeaderValue("name", "\"file\""));
                            fileContent.Headers.ContentDisposition.Parameters.Add(new NameValueHeaderValue("filename", "\"" + Path.GetFileName(ePOParameter.Value) + "\""));
                            fileContent.Headers.Add("Content-Type", "multipart/form-data");

                            requestContent.Add(fileContent);
                        }
                        else
                        {
                            // content type=""
                            var tagContent = new StringContent(ePOParameter.Value);
                            tagContent.Headers.ContentDisposition = ContentDispositionHeaderValue.Parse("form-data");
                            tagContent.Headers.ContentDisposition.Parameters.Add(new NameValueHeaderValue("name", "\"" + ePOParameter.Name + "\""));
                            tagContent.Headers.Remove("Content-Type");

                            requestContent.Add(tagContent);
                        }
                    }
                }

                //send a POST request
                HttpClientHandler messageHandler = new HttpClientHandler();

                // With -Proxy:true the system proxy is used; otherwise the handler keeps its
                // default proxy behaviour.
                if (Properties.Settings.Default.ePOProxy)
                {
                    messageHandler.Proxy = WebRequest.DefaultWebProxy;
                    messageHandler.UseProxy = true;
                    // Gets a System.Net.NetworkCredential instance that represents the current process's network credentials.
                    messageHandler.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                }

                // Server credentials are the user and the decrypted password that
                // ValidateePORequest filled in; PreAuthenticate lets the handler send them with
                // later requests without waiting for a challenge.
                messageHandler.PreAuthenticate = true;
                messageHandler.Credentials = new NetworkCredential(ePOrequest.User, ePOrequest.Password);

                // Blocks on the async calls through Result, so a timeout or network error surfaces
                // as an exception handled by the catch below. The timeout is in whole seconds from
                // the settings, which ValidateePORequest keeps within 1 to 120. The reply body is
                // split into lines, and empty lines are dropped.
                string[] httpReply = new HttpClient(messageHandler) { Timeout = TimeSpan.FromSeconds((double)Properties.Settings.Default.ePOTimeout) }.PostAsync(destUri, requestContent).Result.Content.ReadAsStringAsync().Result.Split(new string[] { "\r\n", "\n\r", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

                // Example: the body "OK:\r\ntrue\r\n" gives Status "OK:" and Data "true\r\n"; a
                // body of only "OK:" leaves Data empty.
                if (httpReply.Length > 0)
                {
                    _ePOResponse.Status = httpReply[0];
                    for (int i = 1; i < httpReply.Length; i++)
                    {

                        _ePOResponse.Data += httpReply[i] + "\r\n";
                    }
                }
            }
            catch (Exception e)
            {
                // On an exception Status and Data carry the logged lines, so the status check
                // below reports the request as failed.
                _ePOResponse.Status = Log(logFile, "ePORequestPost:Exception:");
                _ePOResponse.Data = Log(logFile, e.Message);
            }
            // The placeholders keep Status and Data non-empty for callers; ePORequestTest relies
            // on the exact "Empty data" text to decide that a search found nothing.
            if (String.IsNullOrEmpty(_ePOResponse.Status))
            {
                _ePOResponse.Status = Log(logFile, "EMPTY:");
            }
            if (String.IsNullOrEmpty(_ePOResponse.Data))
            {
                _ePOResponse.Data = Log(logFile, "Empty data");
            }

            _ePOResponse.Format = ePOrequest.Format;

            if (debug)
            {
                Log(logFile, _ePOResponse.Status + " " + _ePOResponse.Data);
            }

            // Success is any status starting with "ok" in any case; Status is replaced by the
            // logged line, e.g. "OK: **Successful**", which still starts with "ok" for callers
            // that check it again.
            if (!_ePOResponse.Status.ToLower().StartsWith("ok"))
            {
                _ePOResponse.Status = Log(logFile, "!!Failed!! " + _ePOResponse.Status);
            }
            else
            {
                exitCode = 0;
                _ePOResponse.Status = Log(logFile, _ePOResponse.Status + " **Successful**");
            }

            return _ePOResponse;
        }

        /// <summary>
        /// Round-trips a known test package: uploads it to the Evaluation branch, searches for it,
        /// then deletes it, returning false at the first failed step. results gathers every logged
        /// line for display. When ePOTest is false it returns true at once without changing
        /// exitCode, which is what lets Main chain it unconditionally.
        /// </summary>
        internal static bool ePORequestTest(bool ePOTest, out string results)
        {
            results = "";
            if (!ePOTest)
            {
                return true;
            }

            // The validations and posts called below set exitCode themselves, so after a failed
            // step it holds whatever the last of them set; 0 is set here only after every step
            // succeeded.
            exitCode = 3;

            try
            {
                results += Log(logFile, "Testing upload") + "\r\n";

                // GetTempFileName creates an empty temporary file, which ExtractResource then
                // overwrites with the embedded test zip.
                string resource = Path.GetTempFileName();
                if (!ExtractResource("null00000000", resource))
                {
                    results += Log(logFile, "Error extracting : " + resource) + "\r\n";
                    return false;
                }
                results += Log(logFile, "NULL00000000.zip extracted to: " + resource) + "\r\n";

                // Mirrors InitializeePOCommand with fixed values: Evaluation branch, Normal
                // option, overwrite and unsigned packages allowed.
                var testCommand = new ePOCommand();
                testCommand.Command = "repository.checkInPackage";
                testCommand.Method = "POST";
                testCommand.Class = "";
                testCommand.Usage = "";
                testCommand.AppendParameter("file", resource, true, "multipart/form-data");
                testCommand.AppendParameter("branch", "Evaluation", true);
                testCommand.AppendParameter("option", "Normal", false);
                testCommand.AppendParameter("force", "true", false);
                testCommand.AppendParameter("allowUnsignedPackages", "true", false);

                string validateResults;

                validateResults = ValidateePOCommand(testCommand);
                results += validateResults + "\r\n";
                if (!validateResults.StartsWith("ePOCommand Validated")) { return false; }

                // ValidateePORequest fills the shared ePOrequest from the settings and builds its
                // Url from the shared ePOcommand; ePORequestPost rebuilds the Url from testCommand
                // before sending.
                validateResults = ValidateePORequest();
                results += validateResults + "\r\n";
                if (!validateResults.StartsWith("ePORequest Validated")) { return false; }

                results += Log(logFile, "Sending test package: " + ePOrequest.Url) + "\r\n"; 
                
                ePOResponse _ePOResponse = ePORequestPost(ePOrequest, testCommand);
                if (debug) { results += Log(logFile, _ePOResponse.Status + " " + _ePOResponse.Data) + "\r\n"; }

                //Remove file from Temp if exists
                File.Delete(resource);

                // Only a status starting with "ok" counts as an accepted upload; any other reply
                // is logged with its data and ends the test.
                if (_ePOResponse.Status.ToLower().StartsWith("ok"))
                {
                    results += Log(logFile, "NULL00000000.zip: Package Uploaded to Evaluation Branch.") + "\r\n";
                }
                else
                {
                    results += Log(logFile, _ePOResponse.Status + " " + _ePOResponse.Data) + "\r\n";
                    return false;
                }

                results += Log(logFile, "Checking NULL00000000 on " + ePOrequest.Server) + "\r\n";

                // The same command object is reused for a GET search by product text, and clearing
                // its parameters drops the upload fields.
                testCommand.Command = "repository.findPackages";
                testCommand.Method = "GET";
                testCommand.Parameters.Clear();
                testCommand.AppendParameter("searchText", "NULL00000000", true);

                results += Log(logFile, "Checking test package: " + ePOrequest.Url) + "\r\n";

                _ePOResponse = ePORequestPost(ePOrequest, testCommand);
                if (debug) { results += Log(logFile, _ePOResponse.Status + " " + _ePOResponse.Data) + "\r\n"; }

                // ePORequestPost puts "Empty data" into Data when the reply has nothing after its
                // status line, and that is read here as the package not being found.
                if (_ePOResponse.Data.ToLower().StartsWith("empty data"))
                {
                    results += Log(logFile, "NULL00000000 does not exist on " + ePOrequest.Server) + "\r\n";
                    return false;
                }
                else
                {
                    results += Log(logFile, "NULL00000000 exists on " + ePOrequest.Server) + "\r\n";
                }

                results += Log(logFile, "Removing NULL00000000 from " + ePOrequest.Server) + "\r\n";

                // The delete names the product, the package type Install and the Evaluation branch
                // that the upload used.
                testCommand = new ePOCommand("repository.deletePackage", "repository.deletePackage productId packageType branch");
                testCommand.Command = "repository.deletePackage";
                testCommand.Method = "GET";
                testCommand.Class = "";
                testCommand.Usage = "";
                testCommand.Parameters.Clear();
                testCommand.AppendParameter("productId", "NULL00000000", true);
                testCommand.AppendParameter("packageType", "Install", true);
                testCommand.AppendParameter("branch", "Evaluation", true);

                ePOrequest.Url = testCommand.ToUrl(ePOrequest.Server);

                _ePOResponse = ePORequestPost(ePOrequest, testCommand);
                if (debug) { results += Log(logFile, _ePOResponse.Status + " " + _ePOResponse.Data) + "\r\n"; }

                if (!_ePOResponse.Status.ToLower().StartsWith("ok"))
                {
                    results += Log(logFile, "Error removing NULL00000000 on " + ePOrequest.Server) + "\r\n";
                    return false;
                }
                else
                {
                    results += Log(logFile, "NULL00000000.zip: Package Removed from Evaluation Branch.") + "\r\n";
                }

                results += Log(logFile, "**Test Successful**") + "\r\n";

                exitCode = 0;
            }
            catch (Exception e)
            {
                results += Log(logFile, "ePORequestTest:Exception: " + e.Message) + "\r\n";
                return false;
            }
            return true;
        }

        // Generate a key string from a passphrase
        internal static string GenerateAPassKey(string passphrase)
        {
            // The passphrase serves both as password and, as ASCII bytes, as salt, so the same
            // passphrase always yields the same key.
            string saltValue = passphrase;
            string keyString = passphrase;
            string hashAlgorithm = "SHA1";
            int numberOfPasswordIterations = 2;

            int key_bits = 256;

            // Convert our salt value to a byte array
            byte[] saltValueInBytes = Encoding.ASCII.GetBytes(keyString);

            // key_bits / 11 is the integer 23, so 23 derived bytes are Base64-encoded into 32
            // characters (ceil(23 / 3) × 4), whose 32 UTF-8 bytes form the 256-bit key that
            // Encrypt and Decrypt configure.
            return Convert.ToBase64String(new PasswordDeriveBytes(saltValue, saltValueInBytes, hashAlgorithm, numberOfPasswordIterations).GetBytes(key_bits / 11));
        }

        /// <param name="args">Command Line Arguments</param>
        private static void getOpts(string[] args)
        {
            // Remains 1 if -help is seen or any switch throws, for example a non-numeric
            // -ePOTimeout or a non-boolean -Proxy, which makes Main stop; finishing the loop sets
            // 0.
            exitCode = 1;

            TextInfo info = new CultureInfo("en-US", false).TextInfo;

            int switches = 0;

            // The proxy is off unless -Proxy:true appears, whatever the saved setting was.
            Properties.Settings.Default.ePOProxy = false;

            // Switches are handled in order, so a later switch overrides an earlier one; -Settings
            // replaces the whole eedkSettings object and discards build switches given before it.
            for (int i = 0; i < args.Length; i++)
            {
                try
                {
                    // remove the minus
                    string Argument = args[i];
                    // Argument becomes everything after the first dash, and option everything
                    // after the first colon of the raw argument. Example: "-File:C:\a-b\x.cmd"
                    // gives Argument "File:C:\a-b\x.cmd" and option "C:\a-b\x.cmd", keeping the
                    // drive colon and the dash inside the value.
                    if (Argument.Contains("-")) Argument = args[i].Substring(args[i].IndexOf("-") + 1, args[i].Length - (args[i].IndexOf("-") + 1));

                    // remove the colon
                    string option = "";
                    if (Argument.Contains(":")) option = args[i].Substring(args[i].IndexOf(":") + 1, args[i].Length - (args[i].IndexOf(":") + 1));

                    // Switches are matched by case-insensitive prefix in this fixed order, so a
                    // longer name has to be tested before any shorter prefix it starts with; "h"
                    // comes first and catches both -h and -help.
                    if (Argument.ToLower().StartsWith("h"))
                    {
                        printUsage();
                        return;
                    }

                    if (Argument.ToLower().StartsWith("debug"))
                    {
                        debug = true;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("form") || Argument.ToLower().StartsWith("gui"))
                    {
                        useEEDKSettingsInForm = true;
                        switches++;
                        continue;
                    }

                    // A named file that does not exist is skipped with a log line; an empty path
                    // goes on to LoadEEDKSettingsFromFile, whose read throws and is handled by the
                    // catch below.
                    if (Argument.ToLower().StartsWith("settings"))
                    {
                        if (!string.IsNullOrEmpty(option) && !File.Exists(option))
                        {
                            Log(logFile, "-Settings:\"" + option + "\" specified, but file does not exist.");
                            continue;
                        }
                        Log(logFile, "-Settings:\"" + option + "\" detected.");
                        Log(logFile, LoadEEDKSettingsFromFile(option));
                        switches++;
                        continue;
                    }

                    // -File and -Folder exclude each other: each sets its own flag and clears the
                    // other, so the last one given decides.
                    if (Argument.ToLower().StartsWith("file"))
                    {
                        eedkSettings.File = true;
                        eedkSettings.Folder = false;
                        eedkSettings.SourcePackages = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("folder"))
                    {
                        eedkSettings.Folder = true;
                        eedkSettings.File = false;
                        eedkSettings.SourcePackages = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("build"))
                    {
                        eedkSettings.BuildFolder = option;
                        switches++;
                        continue;
                    }

                    // Product names are uppercased to fit the uppercase-only pattern in
                    // ValidateEEDKSettings, e.g. "sampapp1" becomes "SAMPAPP1".
                    if (Argument.ToLower().StartsWith("prodname"))
                    {
                        eedkSettings.ProductName = option.ToUpper();
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("prodid"))
                    {
                        eedkSettings.ProductID = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("prodver"))
                    {
                        eedkSettings.ProductVersion = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("proddesc"))
                    {
                        eedkSettings.ProductDescription = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("install"))
                    {
                        eedkSettings.InstallCommand = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("uninstall"))
                    {
                        eedkSettings.UninstallCommand = option;
                        switches++;
                        continue;
                    }

                    // -DetKey also sets the location key, so a -LocKey meant to differ must come
                    // after it; ParametersFromSettings writes them in that order.
                    if (Argument.ToLower().StartsWith("detkey"))
                    {
                        eedkSettings.DetectionKey = option;
                        eedkSettings.LocationKey = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("lockey"))
                    {
                        eedkSettings.LocationKey = option;
                        switches++;
                        continue;
                    }

                    // Same pairing as -DetKey: a later -LocValue overrides the value copied here.
                    if (Argument.ToLower().StartsWith("detvalue"))
                    {
                        eedkSettings.DetectionValue = option;
                        eedkSettings.LocationValue = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("locvalue"))
                    {
                        eedkSettings.LocationValue = option;
                        switches++;
                        continue;
                    }
                    

                    // must be quoted
                    if (Argument.ToLower().StartsWith("platform"))
                    {
                        //initialize what was read in from the settings file
                        foreach (OSType osType in eedkSettings.OSTypes.osTypes)
                        {
                            // Every platform already in the list is deselected so only the
                            // command-line entry counts; this list belongs to the current
                            // eedkSettings, so a -Settings given afterwards replaces it.
                            osType.Selected = false;
                        }

                        //new OS Type set from the command line
                        OSType osType_Command_Line = new OSType();

                        // The whole quoted option, e.g. "WXPW|WNT7W", becomes the Type of one
                        // selected entry; ValidatePlatformString later splits the selected types
                        // on '|' and checks each token against the saved list.
                        osType_Command_Line.Name = "Command Line";
                        osType_Command_Line.Selected = true;
                        osType_Command_Line.Type = option.ToUpper();

                        //this command line type is over-written at run-time
                        eedkSettings.OSTypes.osTypes.Add(osType_Command_Line);

                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("reboot"))
                    {
                        eedkSettings.RebootReturnCode = option;
                        switches++;
                        continue;
                    }

                    // Any value is stored as the package path; a value starting with "cur" makes
                    // Main build first, and BuildPackage then replaces this setting with the new
                    // zip path.
                    if (Argument.ToLower().StartsWith("check"))
                    {
                        checkInPackage = true;
                        Properties.Settings.Default.ePOPackage = option; // this will be overridden post-build
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("epos"))
                    {
                        // The server and upload switches change the settings object in memory;
                        // InitializeePOCommand and ValidateePORequest read them from there after
                        // parsing.
                        Properties.Settings.Default.ePOServer = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("epou"))
                    {
                        Properties.Settings.Default.ePOUser = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("epop"))
                    {
                        // The password is expected in the encrypted Base64 form that -GenPass
                        // prints.
                        Properties.Settings.Default.ePOPassword = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("epoti"))
                    {
                        // epoti and epote are told apart by their fifth letter; a failed
                        // conversion throws into the catch below.
                        Properties.Settings.Default.ePOTimeout = Convert.ToInt32(option);
                        switches++;
                        continue;
                    }
                    
                    if (Argument.ToLower().StartsWith("epote"))
                    {
                        // Sets both the setting and testPackage, which Main uses to choose the
                        // test path.
                        testPackage = Properties.Settings.Default.ePOTest = Convert.ToBoolean(option);
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("prox"))
                    {
                        Properties.Settings.Default.ePOProxy = Convert.ToBoolean(option);
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("bran"))
                    {
                        // The branch is title-cased with en-US rules, e.g. "evaluation" becomes
                        // "Evaluation".
                        Properties.Settings.Default.ePOBranch = info.ToTitleCase(option);
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("opt"))
                    {
                        Properties.Settings.Default.ePOOption = option;
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("over"))
                    {
                        Properties.Settings.Default.ePOOverwrite = Convert.ToBoolean(option);
                        switches++;
                        continue;
                    }

                    if (Argument.ToLower().StartsWith("allow") || Argument.ToLower().StartsWith("unsign"))
                    {
                        Properties.Settings.Default.ePOUnsigned = Convert.ToBoolean(option);
                        switches++;
                        continue;
                    }
                    
                    //GenPass
                    if (Argument.ToLower().StartsWith("gen"))
                    {
                        // The encrypted password is logged and the process ends at once with code
                        // 0, skipping the rest of Main including its final log line.
                        Log(logFile, "-ePOPassword:\"" + Encrypt(option, GenerateAPassKey(Application.ProductName)) + "\"");
                        exitCode = 0;
                        System.Environment.Exit(exitCode);
                        break;
                    }

                    //cmdline
                    if (Argument.ToLower().Equals("v"))
                    {
                        // -v matches only the exact text v, unlike the prefix tests; it logs the
                        // banner and ends the process with 0.
                        Log(logFile, Application.ProductName + ": " + Application.ProductVersion + " (" + Edition + ")");
                        exitCode = 0;
                        System.Environment.Exit(exitCode);
                        break;
                    }

                    if (Argument.ToLower().StartsWith("log"))
                    {
                        try
                        {
                            // The setting changes first so the catch can report the requested
                            // path, and it is restored from logFile if the new folder does not
                            // exist. Both files are overwritten with a switch note, and logFile
                            // changes only after both writes succeed.
                            Properties.Settings.Default.LogFile = option;
                            File.WriteAllText(logFile, "Switching to -Log:" + option + "\r\n");
                            File.WriteAllText(Properties.Settings.Default.LogFile, "Switching to -Log:" + option + "\r\n");
                            logFile = Properties.Settings.Default.LogFile;
                            switches++;
                            continue;
                        }
                        catch(DirectoryNotFoundException e)
                        {
                            Log(logFile, "Can't switch to -Log:" + Properties.Settings.Default.LogFile + "\r\n" + e.Message);
                            Properties.Settings.Default.LogFile = logFile;
                            continue;
                        }
                    }

                    if (Argument.ToLower().StartsWith("mcst"))
                    {
                        try 
                        {
                            Log(logFile, "Looking for -MCSTemplate:" + option);
                            // A missing template file is only logged as looked for; the switch
                            // still counts and the current template stays.
                            if (File.Exists(option))
                            {
                                Log(logFile, "Using -MCSTemplate:" + option);
                                eedkSettings.MCSTemplate = File.ReadAllText(option);
                            }
                            switches++;
                            continue;
                        }
                        catch (FileNotFoundException e)
                        {
                            Log(logFile, "-MCSTemplate: file not found:" + option + "\r\n" + e.Message);
                            continue;
                        }
                    }
                    
                    // Unknown switches are logged and ignored rather than stopping the parse.
                    Log(logFile, "Skipping unknown argument: " + args[i]);
                }
                catch (Exception e)
                {
                    // Any exception prints usage and returns with exitCode still 1, so Main exits
                    // without building.
                    Log(logFile, "Exception in getOpts[" + args[i] + "]: " + e);
                    printUsage();
                    return;
                }
            }
            exitCode = 0;

            // Echoes every raw argument and the values that resulted from them, with the password
            // masked.
            if (debug) // echo command line switches
            {
                for (int i=0;i<args.Length;i++)
                {
                    Log(logFile, "Arg[" + i + "] = [" + args[i] + "]");
                }

                if (debug) Log(logFile, "Setting Debug");

                if (useEEDKSettingsInForm) Log(logFile, "Invoking GUI");

                if (eedkSettings.File) Log(logFile, "-File:\"" + eedkSettings.SourcePackages + "\"");
                
                if (eedkSettings.Folder) Log(logFile, "-Folder:\"" + eedkSettings.SourcePackages + "\"");
                
                Log(logFile, "-Log:\"" + Properties.Settings.Default.LogFile + "\"");
                
                Log(logFile, "-Build:\"" + eedkSettings.BuildFolder + "\"");
                
                Log(logFile, "-ProdName:\"" + eedkSettings.ProductName + "\"");
                
                Log(logFile, "-ProdID:\"" + eedkSettings.ProductID + "\"");
                
                Log(logFile, "-ProdVer:\"" + eedkSettings.ProductVersion + "\"");

                Log(logFile, "-ProdDesc:\"" + eedkSettings.ProductDescription + "\"");
                
                Log(logFile, "-Install:\"" + eedkSettings.InstallCommand + "\"");
                
                Log(logFile, "-Uninstall:\"" + eedkSettings.UninstallCommand + "\"");

                Log(logFile, "-DetKey:\"" + eedkSettings.DetectionKey + "\"");
                
                Log(logFile, "-LocKey:\"" + eedkSettings.LocationKey + "\"");
                
                Log(logFile, "-DetValue:\"" + eedkSettings.DetectionValue + "\"");
                
                Log(logFile, "-LocValue:\"" + eedkSettings.LocationValue + "\"");
                
                Log(logFile, "-Platform:\"" + eedkSettings.OSTypes.SelectedTypesToString() + "\"");

                Log(logFile, "-RebootCode:\"" + eedkSettings.RebootReturnCode + "\"");
                
                Log(logFile, "-CheckIn:\"" + Properties.Settings.Default.ePOPackage + "\"");
                
                Log(logFile, "-ePOServer:\"" + Properties.Settings.Default.ePOServer + "\"");
                
                Log(logFile, "-ePOUser:\"" + Properties.Settings.Default.ePOUser + "\"");
                
                Log(logFile, "-ePOPassword:\"" + (string.IsNullOrEmpty(Properties.Settings.Default.ePOPassword) ? "" : "********") + "\"");
                
                Log(logFile, "-ePOTimeout:" + Properties.Settings.Default.ePOTimeout);
                
                Log(logFile, "-ePOTest:" + Properties.Settings.Default.ePOTest.ToString());
                
                Log(logFile, "-Proxy:\"" + Properties.Settings.Default.ePOProxy.ToString() + "\"");
                
                Log(logFile, "-Branch:\"" + Properties.Settings.Default.ePOBranch + "\"");
                
                Log(logFile, "-Option:\"" + Properties.Settings.Default.ePOOption + "\"");
                
                Log(logFile, "-Overwrite:\"" + Properties.Settings.Default.ePOOverwrite.ToString() + "\"");
                
                Log(logFile, "-Unsigned:\"" + Properties.Settings.Default.ePOUnsigned.ToString() + "\"");
            }
        }

        /// <summary>
        /// Called once by Main after getOpts, so switch values already in the settings reach the
        /// command. The file parameter carries a media type, which makes ePORequestPost upload it
        /// as a file; the booleans become "True" or "False", which ValidateePOCommand accepts after
        /// lowercasing.
        /// </summary>
        internal static void InitializeePOCommand(ePOCommand ePOcommand)
        {
            ePOcommand.Command = "repository.checkInPackage";
            ePOcommand.Method = "POST";
            ePOcommand.Class = "";
            ePOcommand.Usage = "";
            ePOcommand.AppendParameter("file", Properties.Settings.Default.ePOPackage, true, "multipart/form-data");
            ePOcommand.AppendParameter("branch", Properties.Settings.Default.ePOBranch, true);
            ePOcommand.AppendParameter("option", Properties.Settings.Default.ePOOption, false);
            ePOcommand.AppendParameter("force", Properties.Settings.Default.ePOOverwrite.ToString(), false);
            ePOcommand.AppendParameter("allowUnsignedPackages", Properties.Settings.Default.ePOUnsigned.ToString(), false);
        }

        /// <summary>
        /// Replaces the shared eedkSettings rather than merging into it, so only switches parsed
        /// after -Settings adjust the loaded values. If the file does not deserialize, the null
        /// result makes the next line throw, which getOpts catches.
        /// </summary>
        internal static string LoadEEDKSettingsFromFile(string path)
        {
            //read saved eedk settings file
            eedkSettings = (EEDKSettings)DeserializeClass(File.ReadAllText(path), typeof(EEDKSettings));

            // Selections from the file are merged into the shared osTypes list, while the loaded
            // object keeps its own OSTypes for validation and the build.
            SetOSTypesFromFile(eedkSettings.OSTypes);

            // Ensures validation prior to running in GUI or generating package
            return ValidateEEDKSettings(eedkSettings);
        }

        /// <summary>
        /// Writes to the console and appends a line stamped with the local short date and time,
        /// creating the file if needed; returning logLine lets callers log and keep a message in
        /// one expression. A log path in a missing folder throws to the caller.
        /// </summary>
        internal static string Log (string logFile, string logLine)
        {
            Console.WriteLine(logLine);

            File.AppendAllText(logFile, "[" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "] " + logLine + "\r\n");

            return logLine;
        }

        /// <param name="eedkSettings">productversion, productname, and productid</param>
        /// <returns>a string generated from eedkSettings to re-create this build from the command line</returns>
        internal static string ParametersFromSettings(EEDKSettings eedkSettings)
        {
            // Example: Build C:\B and ProdName SAMPLAPP give -Build:"C:\B" -ProdName:"SAMPLAPP"
            // with a trailing space. Empty fields are left out, and each switch is named so
            // getOpts matches it, e.g. -Reboot for the reboot code.
            string parameters = "";
            
            if (!String.IsNullOrEmpty(eedkSettings.BuildFolder))
                parameters += "-Build:\"" + eedkSettings.BuildFolder + "\" ";
            if (eedkSettings.File)
                parameters += "-File:\"" + eedkSettings.SourcePackages + "\" ";
            if (eedkSettings.Folder)
                parameters += "-Folder:\"" + eedkSettings.SourcePackages + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.ProductName))
                parameters += "-ProdName:\"" + eedkSettings.ProductName + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.ProductID))
                parameters += "-ProdID:\"" + eedkSettings.ProductID + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.ProductVersion))
                parameters += "-ProdVer:\"" + eedkSettings.ProductVersion + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.ProductDescription))
                parameters += "-ProdDesc:\"" + eedkSettings.ProductDescription + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.InstallCommand))
                parameters += "-Install:\"" + eedkSettings.InstallCommand + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.UninstallCommand))
                parameters += "-Uninstall:\"" + eedkSettings.UninstallCommand + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.DetectionKey))
                parameters += "-DetKey:\"" + eedkSettings.DetectionKey + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.DetectionValue))
                parameters += "-DetValue:\"" + eedkSettings.DetectionValue + "\" ";
            // Location key and value are written only when they differ from the detection ones,
            // since -DetKey and -DetValue already copy themselves into them.
            if (!String.IsNullOrEmpty(eedkSettings.LocationKey) && eedkSettings.LocationKey != eedkSettings.DetectionKey)
                parameters += "-LocKey:\"" + eedkSettings.LocationKey + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.LocationValue) && eedkSettings.LocationValue != eedkSettings.DetectionValue)
                parameters += "-LocValue:\"" + eedkSettings.LocationValue + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.RebootReturnCode))
                parameters += "-Reboot:\"" + eedkSettings.RebootReturnCode + "\" ";
            if (!String.IsNullOrEmpty(eedkSettings.OSTypes.SelectedTypesToString()))
                parameters += "-Platform:\"" + eedkSettings.OSTypes.SelectedTypesToString() + "\" ";

            return parameters;
        }

        private static void PopulateEEDKFromProperties()
        {
            // Runs before getOpts, so the saved defaults are the starting point that switches
            // override.
            eedkSettings.BuildFolder = Properties.Settings.Default.BuildFolder;
            eedkSettings.File = Properties.Settings.Default.File;
            eedkSettings.Folder = Properties.Settings.Default.Folder;
            eedkSettings.SourcePackages = Properties.Settings.Default.SourcePackages;
            eedkSettings.ProductName = Properties.Settings.Default.ProductName;
            eedkSettings.ProductID = Properties.Settings.Default.ProductID;
            eedkSettings.ProductVersion = Properties.Settings.Default.ProductVersion;
            eedkSettings.ProductDescription = Properties.Settings.Default.ProductDescription;
            eedkSettings.DetectionKey = Properties.Settings.Default.DetectionKey;
            eedkSettings.DetectionValue = Properties.Settings.Default.DetectionValue;
            eedkSettings.LocationKey = Properties.Settings.Default.LocationKey;
            eedkSettings.LocationValue = Properties.Settings.Default.LocationValue;
            eedkSettings.InstallCommand = Properties.Settings.Default.InstallCommand;
            eedkSettings.UninstallCommand = Properties.Settings.Default.UninstallCommand;
            eedkSettings.RebootReturnCode = Properties.Settings.Default.RebootReturnCode;
            // Shares the startup osTypes list object instead of copying it.
            eedkSettings.OSTypes = osTypes;
        }

        internal static string PopulateMCS(EEDKSettings eedkSettings)
        {
            // Each $...$ placeholder is replaced wherever it appears in the template; a null field
            // simply removes its placeholder, as string.Replace does with a null replacement. The
            // install command is not substituted here because it goes into PkgCatalog.
            string mcs = eedkSettings.MCSTemplate.Replace("$CUSTOMPRODDETKEY$", eedkSettings.DetectionKey);

            mcs = mcs.Replace("$CUSTOMPRODDETVAL$", eedkSettings.DetectionValue);

            mcs = mcs.Replace("$CUSTOMPRODLOCKEY$", eedkSettings.LocationKey);

            mcs = mcs.Replace("$CUSTOMPRODLOCVAL$", eedkSettings.LocationValue);

            mcs = mcs.Replace("$CUSTOMUNINSTALL$", eedkSettings.UninstallCommand);

            mcs = mcs.Replace("$CUSTOMPPNAME$", eedkSettings.ProductName);

            return mcs;
        }

        internal static string PopulatePkgCatalog(EEDKSettings eedkSettings)
        {
            // The nested initializers have no new, so they assign into sub-objects that PkgCatalog
            // has already created. Example: SAMPLAPP and 1000 give productID "SAMPLAPP1000" and
            // the detection script "SAMPLAPP1000-det.mcs", matching the file BuildPackage writes;
            // the description becomes productName.
            return SerializeClass(
                new PkgCatalog
                {
                    productPackage =
                    {
                        productName = eedkSettings.ProductDescription,
                        productID = eedkSettings.ProductName + eedkSettings.ProductID,
                        productDetection =
                        {
                            productVersion = eedkSettings.ProductVersion,
                            platformID = eedkSettings.OSTypes.SelectedTypesToString(),
                            detectionScript =
                            {
                                name = eedkSettings.ProductName + eedkSettings.ProductID + @"-det.mcs"
                            }
                        },
                        productDescription = "0",
                        langPackage =
                        {
                            // File list is populated later, after build
                            priority = "1",
                            packageType = "Install",
                            langID = "0000",
                            installCommand = eedkSettings.InstallCommand,
                            installType = "command",
                            maxReboot = "1",
                            rebootReturnCode = eedkSettings.RebootReturnCode
                        }
                    }
                }
            );
        }

        private static void printUsage()
        {
            // Usage goes through Log, so it reaches both the console and the log file; getOpts
            // calls this for -help and after any switch that threw.
            Log(logFile, "\r\nUsage:  " + Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location) + " [options | -Settings:<settingsFile>] [-GUI] [-GenPass:\"<ClearPassword>\"]\r\n");
            Log(logFile, " (Options supported on Enterprise Edition only)\r\n");
            Log(logFile, " -Settings:\"C:\\temp\\settings.eedk\"       :path of the Settings (.eedk) file\r\n");
            Log(logFile, "[-GUI]                                   :load settings or parameters into form\r\n");
            Log(logFile, "[-GenPass:\"<ClearPassword>\"]             :generate encrypted password\r\n\r\nOptions:");
            Log(logFile, "[-File:<path> | -Folder:<path>]          :path of the Source file or folder\r\n\r\n     Examples (cannot be both):");
            Log(logFile, @"       -File:""C:\My Documents\ePO\PackageFile.cmd""");
            Log(logFile, "       -Folder:\"C:\\My Documents\\ePO\\My Package\"\r\n");
            Log(logFile, @" -Build:""C:\My Documents\ePO\Build""      :build folder");

            Log(logFile, "\r\n -ProdName:SAMPLAPP                      :8-character product name");
            Log(logFile, @" -ProdID:1000                            :4-digit product ID");
            Log(logFile, @" -ProdVer:1.2.3[.4]                      :3-4 digit format 1.2.3[.4]");

            Log(logFile, "\r\n -Install:\"Command.exe /a /b /c\"         :install command to run");
            
            Log(logFile, "\r\n -Platform:\"W2KS|W2KAS|W2KDC|WXPS|WVSTS\" :operating systems (must be \"Quoted\")\r\n");
            Log(logFile, @"           ""W2KW""                        :Windows 2000 Workstation");
            Log(logFile, @"           ""WXPHE|WXPW""                  :Windows XP");
            Log(logFile, @"           ""WVST""                        :Windows Vista");
            Log(logFile, @"           ""WNT7W""                       :Windows 7");
            Log(logFile, @"           ""WIN8W""                       :Windows 8");
            Log(logFile, @"           ""W2KS|W2KAS|W2KDC""            :Windows Server 2000");
            Log(logFile, @"           ""WXPS""                        :Windows Server 2003");
            Log(logFile, @"           ""WVSTS""                       :Windows Server 2008");
            Log(logFile, @"           ""WIN8W""                       :Windows Server 2012");
            Log(logFile, @"           ""MAC""                         :Macintosh");
            Log(logFile, @"           ""LINUX""                       :Linux");
            Log(logFile, @"           ""AIX""                         :AIX");
            Log(logFile, @"           ""HPUX|HPIA""                   :HP-UX");
            Log(logFile, "           \"SLR\"                         :Solaris\r\n");
            Log(logFile, "\r\n[-ProdDesc:\"Product Description\"]        :product description");
            Log(logFile, @"[-Uninstall:""uninstallme.exe /q""]        :uninstall command");
            Log(logFile, @"[-DetKey:""HKLM\Software\EEDK\SampleApp""] :product detection key");
            Log(logFile, @"[-DetValue:""Value123""]                   :product detection value");
            Log(logFile, @"[-RebootCode:3010]                       :reboot return code");

            Log(logFile, "\r\nPackage Upload Options:                 (Supported ONLY in ePO 4.6)\r\n");
            Log(logFile, @" -CheckIn:[Current|""<path>""]             :location of .zip to upload");
            Log(logFile, @" -ePOServer:<Host:Port>                  :host:port of ePO server");
            Log(logFile, @" -ePOUser:<UserID>                       :userID of ePO logon");
            Log(logFile, @" -ePOPassword:""<EncryptedPassword>""      :encrypted ePO Password");
            Log(logFile, "                                         :use -GenPass:\"<ClearPassword>\"\r\n");
            Log(logFile, @"[-ePOTimeout:<sec>]                      :default 10, 0 < ePOTimeout <= 120");
            Log(logFile, @"[-ePOTest:[true|false]]                  :test ePO upload with NULL00000000.zip");
            Log(logFile, @"[-Proxy:[true|false]]                    :use system proxy, default false");
            Log(logFile, @"[-Branch:[Current|Previous|Evaluation]]  :default Current");
            Log(logFile, @"[-Option:[Normal|/superdat|/extradat]]   :default Normal");
            Log(logFile, @"[-Overwrite:[true|false]]                :force overwrite existing, default true");
            Log(logFile, @"[-Unsigned:[true|false]]                 :allow unsigned packages, default true");

            Log(logFile, "\r\n[-Log:\"<path>\"]                          :output log path, default \".\\EEDK.log\"");
            
            Log(logFile, "\r\n[-MCSTemplate:\"<path>\"]                  :path to Custom MCSTemplate.ini file");

            Log(logFile, @"[-v]                                     :version");
            Log(logFile, "[-help]                                  :this usage\r\n");

            Log(logFile, @"Note: Any parameter with a space MUST be ""Quoted""");
            Log(logFile, @"      All parameters SHOULD be quoted");
            Log(logFile, "      -Platform: MUST be \"Quoted\"\r\n");
            Log(logFile, "      Community Edition does not support Command Line.\r\n");
        }

        internal static string SerializeClass(object obj)
        {
            // Registering an empty prefix for the empty namespace keeps the serializer from adding
            // xsi and xsd namespace declarations to the root element.
            var xmlSerializer = new XmlSerializer(obj.GetType());
            var emptyNamespaces = new XmlSerializerNamespaces();
            emptyNamespaces.Add("", "");

            using (var stringWriter = new StringWriter())
            {
                xmlSerializer.Serialize(stringWriter, obj, emptyNamespaces);
                // The StringWriter declares utf-16; the resulting file is written as utf-8
                return stringWriter.ToString().Replace("utf-16", "utf-8");
            }
        }

        internal static void SetOSTypesFromFile(OSTypes eedkSettingsOSTypes)
        {
            //clear the current selection, then apply the OSTypes from eedkSettings
            foreach(OSType eedkOSType in osTypes.osTypes)
            { 
                eedkOSType.Selected = false;
            }

            // Entries from the file are matched by Name: known names take the file's Selected
            // flag, and unknown ones are appended together with their selection.
            foreach(OSType ftype in eedkSettingsOSTypes.osTypes)
            {
                if (osTypes.Contains(ftype.Name))
                {
                    osTypes.osTypes[osTypes.FindIndex(ftype.Name)].Selected = ftype.Selected;
                }
                else
                {
                    osTypes.osTypes.Add(ftype);
                }
            }
        }

        internal static string ValidateEEDKSettings(EEDKSettings eedkSettings)
        {
            // Checks run in a fixed order, and the first failure returns its logged message with
            // exitCode left at 1; callers compare the result with "eedkSettings Validated"
            // exactly. A null field makes ValidateField throw, which the catch reports as
            // "Exception: ...".
            exitCode = 1;
            string results = "eedkSettings Validated";
            try
            {
                // Exactly one of File and Folder has to be set.
                if (eedkSettings.File == eedkSettings.Folder || (!eedkSettings.File && !eedkSettings.Folder))
                {
                    return Log(logFile, "Either -File: or -Folder: must be specified");
                }

                if (!Directory.Exists(eedkSettings.BuildFolder))
                {
                    return Log(logFile, "-Build:\"" + eedkSettings.BuildFolder + "\" does not exist.");
                }

                if ((eedkSettings.Folder && !Directory.Exists(eedkSettings.SourcePackages)) || (eedkSettings.File && !File.Exists(eedkSettings.SourcePackages)))
                {
                    return Log(logFile, "Source \"" + eedkSettings.SourcePackages + "\" does not exist.");
                }

                // Eight characters from A to Z, 0 to 9 and underscore: "SAMPLAPP" passes, while
                // "SampApp1" fails because of its lowercase letters.
                if (!ValidateField(eedkSettings.ProductName, @"^[A-Z0-9_]{8}$"))
                {
                    return Log(logFile, "-ProdName:\"" + eedkSettings.ProductName + "\" is invalid. :8-character product name");
                }

                if (!ValidateField(eedkSettings.ProductID, @"^\d{4}$"))
                {
                    return Log(logFile, "-ProdID:\"" + eedkSettings.ProductID + "\" is invalid. :4-digit product ID");
                }

                // Three or four dot-separated groups of one to four digits: "1.2.3" and
                // "10.0.1.2345" pass, "1.2" and "1.2.3.4.5" fail.
                if (!ValidateField(eedkSettings.ProductVersion, @"^\d{1,4}\.\d{1,4}\.\d{1,4}(\.\d{1,4}){0,1}$"))
                {
                    return Log(logFile, "-ProdVer:\"" + eedkSettings.ProductVersion + "\" is invalid. :3-4 digit format 1.2.3[.4]");
                }

                // Here a match means failure: any comma in the description is rejected.
                if (ValidateField(eedkSettings.ProductDescription, @","))
                {
                    return Log(logFile, "-ProdDesc:\"" + eedkSettings.ProductDescription + "\" has invalid characters.");
                }

                // The hive prefix is matched case-insensitively and needs its backslash:
                // "hklm\Software\X" passes, "HKLM" alone fails.
                if (!ValidateField(eedkSettings.DetectionKey, @"^(?i:HKLM|HKCU|HKCR|HKU|HKCC)\\"))
                {
                    return Log(logFile, "-DetKey:\"" + eedkSettings.DetectionKey + "\" is invalid. Registry keys must start with: [ HKLM\\ | HKCU\\ | HKCR\\ | HKU\\ | HKCC\\ ]");
                }

                if (!ValidateField(eedkSettings.LocationKey, @"^(?i:HKLM|HKCU|HKCR|HKU|HKCC)\\"))
                {
                    return Log(logFile, "-LocKey:\"" + eedkSettings.LocationKey + "\" is invalid. Registry keys must start with: [ HKLM\\ | HKCU\\ | HKCR\\ | HKU\\ | HKCC\\ ]");
                }

                // validate eedkSettings.OSTypes
                if (string.IsNullOrEmpty(eedkSettings.OSTypes.SelectedTypesToString()))
                {
                    return Log(logFile, "-Platform:\"" + eedkSettings.OSTypes.SelectedTypesToString() + "\" cannot be empty. :see -help");
                }

                //validate OSTypes here
                string validOSTypes = ValidatePlatformString(eedkSettings.OSTypes.SelectedTypesToString());

                // ValidatePlatformString returns the invalid tokens joined by commas, or an empty
                // string when every token is known.
                if (!string.IsNullOrEmpty(validOSTypes))
                {
                    return Log(logFile, "Invalid Platform: \"" + validOSTypes + "\" specified. :see -help");
                }
            }
            catch (Exception e)
            {
                return Log(logFile, "Exception: " + e.Message);
            }

            exitCode = 0;
            return Log(logFile, results);
        }

        /// <returns>"ePOCommand Validated" or didn't</returns> 
        internal static string ValidateePOCommand(ePOCommand ePOcommand)
        {
            // Checks the upload parameters in order; a failing check returns its logged message
            // with exitCode left at 1, and an exception is reported through results.
            exitCode = 1;
            string results = "ePOCommand Validated";

            try
            {
                if (!File.Exists(ePOcommand.GetParameter("file")))
                {
                    return Log(logFile, "-CheckIn:\"" + ePOcommand.GetParameter("file") + "\" does not exist.");
                }

                // The branch must be Current, Previous or Evaluation in any case; -Branch
                // title-cases it, but a value from the settings is also compared
                // case-insensitively.
                if (string.IsNullOrEmpty(ePOcommand.GetParameter("branch")) || (!(ePOcommand.GetParameter("branch").ToLower().Equals("current") || ePOcommand.GetParameter("branch").ToLower().Equals("previous") || ePOcommand.GetParameter("branch").ToLower().Equals("evaluation"))))
                {
                    return Log(logFile, "-Branch:\"" + ePOcommand.GetParameter("branch") + "\" is not Current, Previous, or Evaluation");
                }

                if (string.IsNullOrEmpty(ePOcommand.GetParameter("option")) || (!(ePOcommand.GetParameter("option").ToLower().Equals("normal") || ePOcommand.GetParameter("option").ToLower().Equals("/superdat") || ePOcommand.GetParameter("option").ToLower().Equals("/extradat"))))
                {
                    return Log(logFile, "-Option:\"" + ePOcommand.GetParameter("option") + "\" is not Normal, /superdat, or /extradat");
                }

                // bool.ToString gives "True" or "False", and both pass after lowercasing.
                if (ePOcommand.GetParameter("force").ToLower() != "true" && (ePOcommand.GetParameter("force").ToLower() != "false"))
                {
                    return Log(logFile, "-Overwrite:\"" + ePOcommand.GetParameter("force") + "\" is not true or false");
                }

                if (ePOcommand.GetParameter("allowUnsignedPackages").ToLower() != "true" && (ePOcommand.GetParameter("allowUnsignedPackages").ToLower() != "false"))
                {
                    return Log(logFile, "-Unsigned:\"" + ePOcommand.GetParameter("allowUnsignedPackages") + "\" is not true or false");
                }

                exitCode = 0;
            }
            catch (Exception e) when (e is CryptographicException)
            {
                results = "Encrypted Password Error:" + e.Message + " Use -GenPass:\"<ClearPassword>\" to create an encrypted password";
            }
            catch (Exception e)
            {
                results = "ValidateePOCommand:" + e.Message;
            }

            return Log(logFile, results);
        }

        /// <returns>"ePORequest Validated" or didn't</returns> 
        internal static string ValidateePORequest()
        {
            // Fills the shared ePOrequest as it goes, so a failure part-way leaves the earlier
            // fields set.
            exitCode = 1;
            string results = "ePORequest Validated";
            try
            {
                ePOrequest.Format = ePOFormat.none;
                ePOrequest.Validation = ePOValidation.none;
                ePOrequest.Locale = ePOLocale.none;

                if (string.IsNullOrEmpty(Properties.Settings.Default.ePOServer))
                {
                    return Log(logFile, "-ePOServer:\"" + Properties.Settings.Default.ePOServer + "\" cannot be empty.");
                }

                Uri serverURI = new Uri("https://" + Properties.Settings.Default.ePOServer);

                if (Uri.CheckHostName(serverURI.Host) == UriHostNameType.Unknown)
                {
                    return Log(logFile, "-ePOServer:\"" + Properties.Settings.Default.ePOServer + "\" is invalid.");
                }

                ePOrequest.Server = Properties.Settings.Default.ePOServer;

                // The URL is built from the shared ePOcommand, not from any test command.
                ePOrequest.Url = ePOcommand.ToUrl(ePOrequest.Server);

                if (string.IsNullOrEmpty(Properties.Settings.Default.ePOUser))
                {
                    return Log(logFile, "-ePOUser:\"" + Properties.Settings.Default.ePOUser + "\" cannot be empty.");
                }

                ePOrequest.User = Properties.Settings.Default.ePOUser;

                // The stored password has to be the Base64 output of -GenPass; a value that is not
                // Base64, or not encrypted with the derived key, may throw and land in the catch.
                if (Decrypt(Properties.Settings.Default.ePOPassword, GenerateAPassKey(Application.ProductName)) == null)
                {
                    return Log(logFile, "ePOPassword is not encrypted. Use -GenPass:\"<ClearPassword>\" to create an encrypted password");
                }

                ePOrequest.Password = Decrypt(Properties.Settings.Default.ePOPassword, GenerateAPassKey(Application.ProductName));

                if (!Properties.Settings.Default.ePOProxy && Properties.Settings.Default.ePOProxy)
                {
                    return Log(logFile, "-Proxy:\"" + Properties.Settings.Default.ePOProxy.ToString() + "\" is not true or false");
                }

                if (!Properties.Settings.Default.ePOTest && Properties.Settings.Default.ePOTest)
                {
                    return Log(logFile, "-ePOTest:\"" + Properties.Settings.Default.ePOTest.ToString() + "\" is not true or false");
                }

                // The timeout must be 1 to 120 seconds inclusive; ePORequestPost reads it again
                // from the settings.
                if (Properties.Settings.Default.ePOTimeout < 1 || Properties.Settings.Default.ePOTimeout > 120)
                {
                    return Log(logFile, "ePOTimeout:\"" + Properties.Settings.Default.ePOTimeout + "\" not between 1 and 120 seconds.");
                }

                exitCode = 0;
            }
            catch (Exception e)
            {
                results = "ValidateePORequest:" + e.Message;
            }

            return Log(logFile, results);
        }

        internal static bool ValidateField(string field, string regex)
        {
            // Returns whether the pattern matches anywhere in field, so anchors in the pattern
            // decide whether the whole value must match; a null field throws
            // ArgumentNullException.
            Regex rx = new Regex(regex);
            return rx.IsMatch(field);
        }

        /// <param name="platforms">a list of platforms selected</param>
        /// <returns>empty string or list of invalid OS types found</returns>
        internal static string ValidatePlatformString(string platforms)
        {
            string invalidPlatforms = "";

            // Returns "null" for empty input, so callers treat it as invalid.
            if (string.IsNullOrEmpty(platforms)) { return "null"; }

            // Remove duplicates
            ArrayList selectedPlatforms = new ArrayList();
            // Selected tokens are split on '|' with duplicates dropped; duplicate detection is
            // case-sensitive, but each token is uppercased before the final lookup.
            foreach (string platform in platforms.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                if (!selectedPlatforms.Contains(platform)) selectedPlatforms.Add(platform);
            selectedPlatforms.Sort();

            // Refresh from Settings
            OSTypes savedOSTypes = (OSTypes)DeserializeClass(Properties.Settings.Default.OSTypes, typeof(OSTypes));

            string savedTypes = "";
            // A saved entry may list several types joined by '|', so all entries are joined and
            // re-split into single tokens that form the valid set.
            foreach (OSType osType in savedOSTypes.osTypes)
            { 
                savedTypes += osType.Type + "|";
            }

            // Remove duplicates refreshed from Settings
            ArrayList validPlatforms = new ArrayList();
            foreach (string platform in savedTypes.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                if (!validPlatforms.Contains(platform)) validPlatforms.Add(platform);
            validPlatforms.Sort();

            // valid only if all selected found in the Settings
            foreach(string platform in selectedPlatforms)
            {
                // Example: "WXPW|foo" checked against a saved list containing WXPW gives "foo";
                // invalid tokens keep their original case and are joined by commas.
                if (!validPlatforms.Contains(platform.ToUpper()))
                {
                    invalidPlatforms += platform + ",";
                }
            }

            // Trim(',') removes the trailing comma, leaving an empty string when every token was
            // valid.
            return invalidPlatforms.Trim(',');
        }
    }
}
