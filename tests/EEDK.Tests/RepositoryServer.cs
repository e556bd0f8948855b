/*
 * Starts a repository server for the tests: a Python script from the stubs folder that listens on
 * a free local port. The constructor picks the port, finds the script by walking up from the test
 * output folder, and waits for the script's first line. Find queries the server directly over
 * HTTPS with basic authentication, so tests can see what was checked in. Dispose kills the
 * process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;

namespace ePO.Endpoint.Deployment.Kit.Tests
{
    /// <summary>The repository server stand-in of stubs/ePOServer, on a free port of this machine.</summary>
    public sealed class RepositoryServer : IDisposable
    {
        public const string User = "admin";
        public const string Password = "s3cret";
        /// <summary>
        /// Set once in the constructor, then used for every request and passed on the script's
        /// command line.
        /// </summary>
        public readonly int Port;
        private readonly Process process;

        public RepositoryServer()
        {
            // Binding to port 0 makes the system choose a free port. The listener stops before the
            // script starts, so the script can bind that same port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent folder at a time until a folder holding "stubs" is found.
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                // TrimEnd removes a trailing '/', so GetDirectoryName returns the parent and not
                // the same folder.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            // The script gets the port, the user and the password as arguments, so it accepts the
            // same credentials that Find sends.
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "ePOServer", "eposerver.py") + "\" " + Port + " " + User + " " + Password)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            // Blocks until the script prints its first line, so no test connects before the server
            // is ready.
            process.StandardOutput.ReadLine(); // "listening on ..."
        }

        public string Server
        {
            // Given as host:port, the form that -ePOServer takes.
            get { return "localhost:" + Port; }
        }

        /// <summary>The server's reply to repository.findPackages.</summary>
        public string Find(string searchText)
        {
            using (HttpClient client = new HttpClient())
            {
                // Basic authentication: base64 of "admin:s3cret" in UTF-8.
                client.DefaultRequestHeaders.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Password)));
                // Blocks on .Result, so the reply text is complete before Find returns. The search
                // text goes into the query string as it is.
                return client.PostAsync("https://" + Server + "/remote/repository.findPackages?searchText=" + searchText, new StringContent("")).Result.Content.ReadAsStringAsync().Result;
            }
        }

        public void Dispose()
        {
            // Kill stops the script at once. It does not wait for pending requests.
            process.Kill();
            process.Dispose();
        }
    }
}
