using System;
using System.Diagnostics;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GARMETRO.DocAth.Helper.Tests
{
    /// <summary>
    /// Runs the back-end stand-in in-process on a table of its own, in a fresh working folder that
    /// holds the source files and the share folder \\SERVERNAME, writable by the upload account.
    /// </summary>
    public class BackendFixture : IDisposable
    {
        public const string ServiceUrl = "http://127.0.0.1:18731/Docattach_latestSrv";
        public const string ConnectionString = "Data Source=127.0.0.1,18433;Initial Catalog=docath;User ID=sa;Password=secret";
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "docath-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The field is set before the constructor body changes the current directory, so it holds
        /// the caller's folder and Dispose can restore it.
        /// </summary>
        private readonly string previousFolder = Directory.GetCurrentDirectory();
        private readonly global::DocAth.Backend.Program backend;

        public BackendFixture()
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);
            // The component rows each set one case. ov, ap, re, US and xx are values for the
            // overwrite option. The ov row alone has leading separators in DEF_DEST_PAT and
            // SUBFOLDER. ghost, nodomain and noaccount differ only in the upload account: another
            // account, one with no backslash, and an empty one.
            File.WriteAllText("config.csv", string.Join("\n",
                "OUID,DOCATH_COMPONENT,ACTIONIFFILEEXIST,DEF_DEST_PAT,SERVERNAME,SUBFOLDER,UPLOAD_USERNAME,UPLOAD_PWD",
                "1,ov,ov,\\docs,SERVERNAME,/in,LOCAL\\nobody,pw",
                "1,ap,ap,docs,SERVERNAME,in,LOCAL\\nobody,pw",
                "1,re,re,docs,SERVERNAME,in,LOCAL\\nobody,pw",
                "1,us,US,docs,SERVERNAME,in,LOCAL\\nobody,pw",
                "1,xx,xx,docs,SERVERNAME,in,LOCAL\\nobody,pw",
                "1,ghost,ov,docs,SERVERNAME,in,LOCAL\\no_such_account,pw",
                "1,nodomain,ov,docs,SERVERNAME,in,nobody,pw",
                "1,noaccount,ov,docs,SERVERNAME,in,,"));
            // On Unix a backslash is an ordinary file-name character, so this makes a folder
            // literally named \\SERVERNAME inside the working folder, with the forward slashes
            // acting as separators.
            Directory.CreateDirectory(@"\\SERVERNAME/docs/in");
            Directory.CreateDirectory(@"\\SERVERNAME/other");
            Run("chmod", "-R 777 '" + Path.GetFullPath(@"\\SERVERNAME") + "'");
            backend = new global::DocAth.Backend.Program("config.csv", 18731, 18433);
        }

        /// <summary>
        /// All of standard output is read before WaitForExit, so a full pipe cannot block the
        /// child. The output comes back trimmed, and standard error is not redirected.
        /// </summary>
        public static string Run(string program, string arguments)
        {
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd().Trim();
            process.WaitForExit();
            return output;
        }

        public void Dispose()
        {
            // The back end is stopped first because it rereads config.csv on every query, and that
            // file lives in the folder deleted two lines below.
            backend.Dispose();
            Directory.SetCurrentDirectory(previousFolder);
            Directory.Delete(Folder, true);
        }
    }
}
