using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A fresh working folder holding the program's database, made by the database setup program,
    /// as the start command makes it. The program's paths are relative, so the folder becomes the
    /// current directory.
    /// </summary>
    public static class TestDatabase
    {
        public const string FileName = @"C:\SYSAFENApps\db\SYSAFENAppsFO.sdf";
        public const string ConnectionString = "Data Source=" + FileName;

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "scheduling-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            return folder;
        }

        public static string Create()
        {
            string folder = NewFolder();
            RunSetup(folder);
            return folder;
        }

        public static void RunSetup(string folder)
        {
            string setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelleNor.exe");
            var start = new ProcessStartInfo("mono", "\"" + setup + "\"") { WorkingDirectory = folder, UseShellExecute = false };
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
