using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The licence and web stand-ins, started as the start command starts them, for the tests of the
    /// program's start (xunit class fixture). The web stand-in serves a copy of its www folder, so a
    /// test can put its own version file there (WebRoot). The program's WebClient goes through the
    /// web stand-in by http_proxy, read from the environment at its first use.
    /// </summary>
    public sealed class StandIns : IDisposable
    {
        public const int LicencePort = 8733, WebPort = 8734;
        public readonly string WebRoot = Path.Combine(Path.GetTempPath(), "scheduling-tests", "www-" + Guid.NewGuid().ToString("N"));
        readonly Process licence, web;
        /// <summary>What the stand-ins wrote: the web stand-in writes one line per request.</summary>
        public readonly System.Text.StringBuilder Log = new System.Text.StringBuilder();

        public StandIns()
        {
            // The forms run on an xunit pool thread here, not on the program's main thread; with
            // WinForms' synchronization context installed there, Mono's WCF client waits for a reply
            // posted to a thread that is not pumping and times out. Without it, the client answers.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + WebPort);
            Environment.SetEnvironmentVariable("no_proxy", "127.0.0.1,localhost");
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs"));
            CopyFolder(Path.Combine(stubs, "WebServer", "www"), WebRoot);
            licence = Start(Path.Combine(stubs, "LicenceServer", "bin", "Debug", "LicenceServer.exe"), "", LicencePort);
            web = Start(Path.Combine(stubs, "WebServer", "bin", "Debug", "WebServer.exe"), WebPort + " \"" + WebRoot + "\"", WebPort);
        }

        Process Start(string exe, string args, int port)
        {
            var process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            process.OutputDataReceived += (s, e) => { lock (Log) Log.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            for (int i = 0; i < 200; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return process; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException(exe + " did not listen on port " + port);
        }

        static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from)) CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }

        public void Dispose()
        {
            foreach (var process in new[] { licence, web })
            {
                if (!process.HasExited) process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }
    }
}
