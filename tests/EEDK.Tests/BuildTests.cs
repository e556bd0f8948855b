/*
 * Builds packages by running the program on the command line in a scratch workspace, then opens
 * the resulting zip to check what a server would receive. Entries lists the names in the zip.
 * Catalog gunzips PkgCatalog.z and deserializes it. Read returns one entry as text. The three
 * tests check a build from one file, a build from a folder with a custom template, and a rebuild
 * from the settings file that an earlier build wrote.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace ePO.Endpoint.Deployment.Kit.Tests
{
    /// <summary>
    /// Each test uses its own Workspace, so a zip from one test is never seen by another.
    /// </summary>
    public class BuildTests
    {
        /// <summary>The entry names of a package zip, sorted.</summary>
        internal static string[] Entries(string zip)
        {
            // The archive is opened read-only and closed before returning, so the same zip can be
            // opened again later in the same test.
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                // Ordinal sorting gives a fixed order no matter how the zip stores its entries.
                // Upper-case names therefore sort before lower-case ones, as in
                // "TESTFILE1234-det.mcs" before "setup.cmd".
                return archive.Entries.Select(e => e.FullName).OrderBy(n => n, System.StringComparer.Ordinal).ToArray();
            }
        }

        /// <summary>The catalog as the server reads it: PkgCatalog.z from the zip, gunzipped.</summary>
        internal static PkgCatalog Catalog(string zip)
        {
            // The reader wraps a GZipStream over the entry stream, so the text is only readable
            // after decompression. GetEntry returns null when PkgCatalog.z is absent, and the test
            // then fails on that null.
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            using (StreamReader reader = new StreamReader(new GZipStream(archive.GetEntry("PkgCatalog.z").Open(), CompressionMode.Decompress)))
            {
                // The catalog is parsed with the program's own DeserializeClass, so it is read the
                // same way the program writes it.
                return (PkgCatalog)Program.DeserializeClass(reader.ReadToEnd(), typeof(PkgCatalog));
            }
        }

        /// <summary>
        /// Returns one zip entry as text, read with StreamReader's default encoding detection.
        /// </summary>
        internal static string Read(string zip, string entry)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            using (StreamReader reader = new StreamReader(archive.GetEntry(entry).Open()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// The zip is named after the product name plus the 4-digit -ProdID from BuildOptions:
        /// TESTFILE + 1234 gives TESTFILE1234.zip.
        /// </summary>
        [Fact]
        public void BuildFromAFileZipsTheSignedCatalogTheDetectionScriptAndTheFile()
        {
            using (Workspace workspace = new Workspace())
            {
                string output;
                // Write returns the path of the file it created, so that path goes straight into
                // -File:.
                Assert.Equal(0, workspace.Run(out output, workspace.BuildOptions("TESTFILE", workspace.Write("src/setup.cmd", "exit 0"))));

                string zip = workspace.PathOf("TESTFILE1234.zip");
                Assert.Contains("Build Complete:", workspace.Log);
                Assert.Equal(new[] { "PkgCatalog.z", "TESTFILE1234-det.mcs", "setup.cmd" }, Entries(zip));
                PkgCatalog catalog = Catalog(zip);
                Assert.Equal("TESTFILE1234", catalog.productPackage.productID);
                Assert.Equal("W2KW|WXPS", catalog.productPackage.productDetection.platformID);
                // The size is a string of the byte count: "exit 0" is 6 bytes.
                Assert.Equal("6", catalog.productPackage.langPackage.fileList.Single(f => f.name == "setup.cmd").size);
                Assert.NotEmpty(catalog.productPackage.productDetection.detectionScript.hash);
                // No -DetKey is passed, so this key is the one the build uses by default in the
                // detection script.
                Assert.Contains("gPointProductDetectionKey = HKLM\\Software\\ZenleRen\\EEDK", Read(zip, "TESTFILE1234-det.mcs"));

                // A second build from the command line overwrites the zip of the first.
                Assert.Equal(0, workspace.Run(out output, workspace.BuildOptions("TESTFILE", workspace.Write("src/setup.cmd", "exit 10"))));
                // The second source, "exit 10", is 7 bytes. Size 7 shows that the zip at the same
                // path was rewritten rather than kept.
                Assert.Equal("7", Catalog(zip).productPackage.langPackage.fileList.Single(f => f.name == "setup.cmd").size);
            }
        }

        [Fact]
        public void BuildFromAFolderFillsItsCustomTemplateAndLeavesTheTemplateOut()
        {
            using (Workspace workspace = new Workspace())
            {
                workspace.Write("src/setup.cmd", "exit 0");
                workspace.Write("src/data.bin", "12345678");
                workspace.Write("src/MCSTemplate.ini", "Key=$CUSTOMPRODDETKEY$ Value=$CUSTOMPRODDETVAL$ Name=$CUSTOMPPNAME$ Uninstall=$CUSTOMUNINSTALL$");
                // BuildOptions picks -Folder: because src is a directory. The extra options fill
                // the template's detection key, detection value and uninstall placeholders.
                string[] options = workspace.BuildOptions("TESTFOLD", workspace.PathOf("src")).Concat(new[] { "-DetKey:HKLM\\Software\\Test", "-DetValue:Ver", "-Uninstall:remove.cmd" }).ToArray();

                string output;
                Assert.Equal(0, workspace.Run(out output, options));

                string zip = workspace.PathOf("TESTFOLD1234.zip");
                // MCSTemplate.ini is in the source folder but not in the zip. The template becomes
                // the -det.mcs script instead.
                Assert.Equal(new[] { "PkgCatalog.z", "TESTFOLD1234-det.mcs", "data.bin", "setup.cmd" }, Entries(zip));
                Assert.Equal(new[] { "data.bin", "setup.cmd" }, Catalog(zip).productPackage.langPackage.fileList.Select(f => f.name).OrderBy(n => n, System.StringComparer.Ordinal));
                // Each placeholder is replaced by its option, and $CUSTOMPPNAME$ is replaced by
                // the product name. Nothing else is added, because the whole script equals this
                // one line.
                Assert.Equal("Key=HKLM\\Software\\Test Value=Ver Name=TESTFOLD Uninstall=remove.cmd", Read(zip, "TESTFOLD1234-det.mcs"));
            }
        }

        [Fact]
        public void SettingsFileThatABuildWroteRebuildsThePackageIntoANewFolder()
        {
            using (Workspace workspace = new Workspace())
            {
                string output;
                Assert.Equal(0, workspace.Run(out output, workspace.BuildOptions("TESTSETS", workspace.Write("src/setup.cmd", "exit 0"))));
                // The first build leaves a settings file named after the package, in a folder
                // named Build-<name><id>-<version>.
                string settings = Path.Combine(workspace.Folder, "Build-TESTSETS1234-1.2.3", "TESTSETS1234.eedk");
                Directory.CreateDirectory(workspace.PathOf("rebuild"));

                // The rebuild gets only -Settings and a new -Build folder. Every other field comes
                // from the .eedk file.
                Assert.Equal(0, workspace.Run(out output, "-Settings:" + settings, "-Build:" + workspace.PathOf("rebuild")));

                string zip = Path.Combine(workspace.Folder, "rebuild", "TESTSETS1234.zip");
                Assert.Equal(new[] { "PkgCatalog.z", "TESTSETS1234-det.mcs", "setup.cmd" }, Entries(zip));
                // The platform list from the first build survives the round trip through the
                // settings file.
                Assert.Equal("W2KW|WXPS", Catalog(zip).productPackage.productDetection.platformID);
            }
        }
    }
}
