using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

// The program writes beside EEDK.exe and keeps static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ePO.Endpoint.Deployment.Kit.Tests
{
    /// <summary>A folder of its own for each test, where EEDK.exe runs under Mono as its users run it.</summary>
    internal sealed class Workspace : IDisposable
    {
        /// <summary>EEDK.exe in the test output folder (not the shadow copy that the tests load).</summary>
        public static readonly string Executable = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EEDK.exe");

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "eedk-" + Guid.NewGuid().ToString("N"));

        public Workspace()
        {
            Directory.CreateDirectory(Folder);
        }

        public string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        public string Write(string name, string text)
        {
            string path = PathOf(name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public string Log
        {
            get { return File.ReadAllText(PathOf("EEDK.log")); }
        }

        /// <summary>Runs EEDK.exe with these options in this folder, with settings of its own.</summary>
        public int Run(out string output, params string[] args)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono")
            {
                Arguments = "\"" + Executable + "\" " + string.Join(" ", args.Select(a => "\"" + a.Replace("\"", "\\\"") + "\"")),
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["XDG_DATA_HOME"] = PathOf("settings");
            using (Process process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd() + errors.Result;
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>The build options for a package TESTNAME + 1234, version 1.2.3, from a source file or folder.</summary>
        public string[] BuildOptions(string name, string source)
        {
            return new[] { (Directory.Exists(source) ? "-Folder:" : "-File:") + source, "-Build:" + Folder, "-ProdName:" + name,
                           "-ProdID:1234", "-ProdVer:1.2.3", "-Install:setup.cmd", "-Platform:W2KW|WXPS" };
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
