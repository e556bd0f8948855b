/*
 * Checks packages in to a local repository server and confirms the outcome with the server's own
 * package search. One RepositoryServer is shared by every test in the class. ServerOptions passes
 * the server address, the user and a password that -GenPass encrypted first, because the program
 * expects an encrypted -ePOPassword. BuildPackage builds a zip to upload. The tests cover a
 * check-in of a given zip, a check-in of the package just built (-CheckIn:Current), the connection
 * test and the server's refusals.
 */
using System.Linq;
using Xunit;

namespace ePO.Endpoint.Deployment.Kit.Tests
{
    /// <summary>
    /// xUnit creates the fixture once for the whole class and disposes of it after the last test,
    /// so packages from earlier tests stay on the server. Each test searches for its own package
    /// name.
    /// </summary>
    public class CheckInTests : IClassFixture<RepositoryServer>
    {
        private readonly RepositoryServer server;

        public CheckInTests(RepositoryServer server)
        {
            this.server = server;
        }

        /// <summary>The -ePOServer, -ePOUser and -ePOPassword options, the password encrypted by -GenPass.</summary>
        private string[] ServerOptions(Workspace workspace, string password = RepositoryServer.Password)
        {
            // The password goes through a separate -GenPass run, so a wrong clear text such as
            // "wrong" reaches the server encrypted and valid in form, and the server refuses it.
            return new[] { "-ePOServer:" + server.Server, "-ePOUser:" + RepositoryServer.User, "-ePOPassword:" + CommandLineTests.GenPass(workspace, password) };
        }

        private static string BuildPackage(Workspace workspace, string name)
        {
            string output;
            // The build must succeed (exit 0) before any check-in is tried.
            Assert.Equal(0, workspace.Run(out output, workspace.BuildOptions(name, workspace.Write("src/setup.cmd", "exit 0"))));
            return workspace.PathOf(name + "1234.zip");
        }

        [Fact]
        public void CheckInUploadsTheZipToTheServer()
        {
            using (Workspace workspace = new Workspace())
            {
                string zip = BuildPackage(workspace, "CHECKZIP");

                string output;
                // The branch is given in lower case and the server lists it as "Previous", so the
                // branch name is matched without regard to case.
                Assert.Equal(0, workspace.Run(out output, ServerOptions(workspace).Concat(new[] { "-CheckIn:" + zip, "-Branch:previous" }).ToArray()));

                Assert.Contains("OK: **Successful**", workspace.Log);
                // The server's search reply lists each package as its id, branch and type.
                Assert.Contains("CHECKZIP1234 Previous Install", server.Find("CHECKZIP"));
            }
        }

        [Fact]
        public void CheckInCurrentBuildsThePackageThenUploadsIt()
        {
            using (Workspace workspace = new Workspace())
            {
                // Build and check-in options are passed in one run. "Current" stands for the
                // package this same run builds, not for a path.
                string[] options = ServerOptions(workspace).Concat(workspace.BuildOptions("CHECKCUR", workspace.Write("src/setup.cmd", "exit 0"))).Concat(new[] { "-CheckIn:Current" }).ToArray();

                string output;
                Assert.Equal(0, workspace.Run(out output, options));

                Assert.Contains("Build Complete:", workspace.Log);
                Assert.Contains("CHECKCUR1234 Current Install", server.Find("CHECKCUR"));
            }
        }

        [Fact]
        public void UploadTestChecksInFindsAndRemovesTheNullPackage()
        {
            using (Workspace workspace = new Workspace())
            {
                string output;
                // -ePOTest uploads a fixed package named NULL00000000, checks that it exists, and
                // removes it again.
                Assert.Equal(0, workspace.Run(out output, ServerOptions(workspace).Concat(new[] { "-ePOTest:true" }).ToArray()));

                Assert.Contains("NULL00000000 exists on " + server.Server, workspace.Log);
                Assert.Contains("**Test Successful**", workspace.Log);
                // A reply of just "OK:" means the search found nothing, so the test package was
                // removed.
                Assert.Equal("OK:", server.Find("NULL00000000").Trim());
            }
        }

        [Fact]
        public void ServerRefusalsEndWithAnExitCodeOtherThanZero()
        {
            using (Workspace workspace = new Workspace())
            {
                string zip = BuildPackage(workspace, "CHECKREF");
                string output;

                // An exit code other than 0 is the only failure signal the caller gets. The log
                // carries the server's reason.
                Assert.NotEqual(0, workspace.Run(out output, ServerOptions(workspace, "wrong").Concat(new[] { "-CheckIn:" + zip }).ToArray()));
                Assert.Contains("!!Failed!! Error: Unauthorized", workspace.Log);
                // The refused upload left nothing on the server.
                Assert.Equal("OK:", server.Find("CHECKREF").Trim());

                // Without -Branch the package goes to Current, and this upload succeeds because
                // CHECKREF1234 is not yet there.
                Assert.Equal(0, workspace.Run(out output, ServerOptions(workspace).Concat(new[] { "-CheckIn:" + zip }).ToArray()));
                // With -Overwrite:false a second upload of the same package to the same branch is
                // refused.
                Assert.NotEqual(0, workspace.Run(out output, ServerOptions(workspace).Concat(new[] { "-CheckIn:" + zip, "-Overwrite:false" }).ToArray()));
                Assert.Contains("!!Failed!! Error: CHECKREF1234 is already checked in to Current", workspace.Log);
            }
        }
    }
}
