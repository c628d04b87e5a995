/*
 * Runs one upload from the command line. It fills a GarmetroDocAthHelper from the positional
 * arguments and two app settings, then calls UploadDocument. It prints that result and exits with
 * 0, or prints the exception's message and exits with 1.
 */
using System;
using System.Configuration;
using System.IO;
using GARMETRO.DocAth.Helper;

namespace GARMETRO.DocAth.Example
{
    /// <summary>
    /// The calling program's part of an upload: mono Example.exe USER COMPONENT OUID PROTOCOL FILE [db]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            GarmetroDocAthHelper helper = new GarmetroDocAthHelper();
            helper.User = args[0];
            helper.ComponentId = args[1];
            helper.Ouid = args[2];
            helper.Protocol = args[3];
            // FILE is split into its full directory and its bare name, so a relative FILE is
            // resolved against the current working folder.
            helper.SourcePath = Path.GetDirectoryName(Path.GetFullPath(args[4]));
            helper.FileName = Path.GetFileName(args[4]);
            // A sixth argument other than exactly "db" leaves IsDbCall false, the same as when
            // there is no sixth argument.
            helper.IsDbCall = args.Length > 5 && args[5] == "db";
            helper.Actual_Dest_path = "";
            helper.Strfilepath = "DocAth.log";
            helper.DocAttachWebServiceURL = ConfigurationManager.AppSettings["DocAttachWebServiceURL"];
            helper.ConnectionStringMnE = ConfigurationManager.AppSettings["ConnectionStringMnE"];
            try
            {
                Console.WriteLine(helper.UploadDocument());
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
