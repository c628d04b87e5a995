using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GARMETRO.DocAth.Helper;
using IxdeVik.GarmetroDocAttachService;
using Xunit;

namespace GARMETRO.DocAth.Helper.Tests
{
    public class UploadDocumentTests : IClassFixture<BackendFixture>
    {
        private const string Share = @"\\SERVERNAME/docs/in";
        private readonly BackendFixture backend;

        public UploadDocumentTests(BackendFixture backend)
        {
            this.backend = backend;
        }

        /// <summary>
        /// A helper set up as a calling program does, for a fresh source file name.text.
        /// </summary>
        private GarmetroDocAthHelper NewHelper(string component, string name, string text = "new")
        {
            // Each call rewrites the source with its own text, so a later assertion can tell which
            // upload's content landed.
            File.WriteAllText(Path.Combine(backend.Folder, name), text);
            return new GarmetroDocAthHelper
            {
                User = "dmsuser", ComponentId = component, Ouid = "1", Protocol = "File", FileName = name,
                SourcePath = backend.Folder, Actual_Dest_path = "", DocAttachWebServiceURL = BackendFixture.ServiceUrl,
                ConnectionStringMnE = BackendFixture.ConnectionString
            };
        }

        private static string Message(Action action)
        {
            // ThrowsAny accepts any exception type, so only the message text is pinned down here.
            return Assert.ThrowsAny<Exception>(action).Message;
        }

        [Fact]
        public void EachMissingPropertyThrowsItsOwnMessageBeforeAnyConfigurationCall()
        {
            // The messages line up with the values array below by index. For example, blank = 3
            // empties Protocol and expects "Protocol is not specified". These helpers have no
            // service URL or connection string, so reaching each expected message shows that the
            // property checks run before any configuration lookup.
            string[] messages =
            {
                "User name is not specified", "Component Name is not specified", "OU Id is not specified",
                "Protocol is not specified", "File Name is not specified", "Source Path is not specified"
            };
            for (int blank = 0; blank < messages.Length; blank++)
            {
                string[] values = { "dmsuser", "basdocath", "1", "file", "a.txt", "/tmp" };
                values[blank] = string.Empty;
                GarmetroDocAthHelper helper = new GarmetroDocAthHelper
                {
                    User = values[0], ComponentId = values[1], Ouid = values[2],
                    Protocol = values[3], FileName = values[4], SourcePath = values[5], Actual_Dest_path = ""
                };
                Assert.Equal(messages[blank], Message(() => helper.UploadDocument()));
            }
        }

        [Fact]
        public void UploadThroughTheWebServiceLandsInTheConfiguredFolderAsTheUploadAccount()
        {
            // Two uploads of the same name under ov are expected to overwrite, leaving the second
            // text.
            Assert.True(NewHelper("ov", "ov.txt", "first").UploadDocument());
            Assert.True(NewHelper("ov", "ov.txt", "second").UploadDocument());

            string landed = Path.Combine(Share, "ov.txt");
            Assert.Equal("second", File.ReadAllText(landed));
            // stat -c %U prints the owning user's name. The nodomain row names the account without
            // a domain, and the test expects the same owner.
            Assert.Equal("nobody", BackendFixture.Run("stat", "-c %U '" + Path.GetFullPath(landed) + "'"));

            Assert.True(NewHelper("nodomain", "nodomain.txt").UploadDocument());
            Assert.Equal("nobody", BackendFixture.Run("stat", "-c %U '" + Path.GetFullPath(Path.Combine(Share, "nodomain.txt")) + "'"));
        }

        [Fact]
        public void AppendKeepsTheOldFileAndRejectRefuses()
        {
            // With ap the first file stays as it was. Assert.Single also shows that exactly one
            // renamed copy exists: the name plus an underscore and 17 digits, holding the new
            // text.
            Assert.True(NewHelper("ap", "ap.txt", "old").UploadDocument());
            Assert.True(NewHelper("ap", "ap.txt", "new").UploadDocument());
            Assert.Equal("old", File.ReadAllText(Path.Combine(Share, "ap.txt")));
            string stamped = Assert.Single(Directory.GetFiles(Share, "ap_*.txt"));
            Assert.Matches(@"ap_\d{17}\.txt$", stamped);
            Assert.Equal("new", File.ReadAllText(stamped));

            Assert.True(NewHelper("re", "re.txt", "old").UploadDocument());
            // With re the second upload is refused, and the old content is checked to be
            // untouched.
            Assert.Equal("File is already exists in the Destination folder.", Message(() => NewHelper("re", "re.txt").UploadDocument()));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Share, "re.txt")));
        }

        [Fact]
        public void ConfiguredUsKeepsTheCallersOptionAndACallersDestinationIsUsedAsGiven()
        {
            // ov first puts us.txt in the share. The us row's option is upper-case US, yet the
            // caller's re is still expected to apply, so the check on it is expected to ignore
            // case.
            Assert.True(NewHelper("ov", "us.txt", "old").UploadDocument());
            GarmetroDocAthHelper helper = NewHelper("us", "us.txt");
            helper.ActionIfFileExists = "re";
            Assert.Equal("File is already exists in the Destination folder.", Message(() => helper.UploadDocument()));

            helper = NewHelper("ov", "given.txt");
            // A non-empty Actual_Dest_path is expected to replace the configured destination
            // entirely, so nothing lands in the share.
            helper.Actual_Dest_path = @"\\SERVERNAME/other";
            Assert.True(helper.UploadDocument());
            Assert.True(File.Exists(@"\\SERVERNAME/other/given.txt"));
            Assert.False(File.Exists(Path.Combine(Share, "given.txt")));
        }

        [Fact]
        public void UploadWithTheConfigurationFromTheDatabase()
        {
            GarmetroDocAthHelper helper = NewHelper("ov", "db.txt", "from db");
            helper.IsDbCall = true;
            Assert.True(helper.UploadDocument());
            Assert.Equal("from db", File.ReadAllText(Path.Combine(Share, "db.txt")));
        }

        [Fact]
        public void GetConfigTakesTheConfiguredOptionUnlessItIsUsOverBothSources()
        {
            foreach (bool isDbCall in new[] { false, true })
            {
                GarmetroDocAthHelper helper = NewHelper("ov", "config.txt");
                helper.IsDbCall = isDbCall;
                helper.ActionIfFileExists = "ap";
                // The loop runs once per configuration source, so the web service and the database
                // must give identical results. The ov row's SubFolder comes back as "/in", exactly
                // as written, leading slash included.
                helper.GetConfig("ov", "http", "", "", "", "", "");
                Assert.Equal("ov", helper.ActionIfFileExists);
                Assert.Equal("/in", helper.SubFolder);

                helper.ActionIfFileExists = "re";
                helper.GetConfig("us", "http", "", "", "", "", "");
                Assert.Equal("re", helper.ActionIfFileExists);
                Assert.Equal("in", helper.SubFolder);
            }
        }

        [Fact]
        public void ErrorPaths()
        {
            GarmetroDocAthHelper helper = NewHelper("ov", "error.txt");
            helper.Protocol = "ftp";
            // ftp is refused with a message, while http, checked next, is expected to return false
            // without throwing.
            Assert.Equal("FTP sharing will be implemented later.", Message(() => helper.UploadDocument()));

            helper = NewHelper("ov", "error.txt");
            helper.Protocol = "http";
            Assert.False(helper.UploadDocument());

            // No row exists for component none, so the database path returns no rows. The expected
            // message is about the empty server name.
            helper = NewHelper("none", "error.txt");
            helper.IsDbCall = true;
            Assert.Equal("Server Name is not specified", Message(() => helper.UploadDocument()));

            Assert.Equal("User has no rights to perform the operation.", Message(() => NewHelper("ghost", "error.txt").UploadDocument()));
            // An account name without a matching user and an empty account are both expected to
            // end in the same rights message.
            Assert.Equal("User has no rights to perform the operation.", Message(() => NewHelper("noaccount", "error.txt").UploadDocument()));

            helper = NewHelper("ov", "error.txt");
            helper.FileName = "missing.txt";
            Assert.Equal("Source File does not exist!", Message(() => helper.UploadDocument()));

            // Path.Combine with ../climb.txt writes the source one level above the fixture folder,
            // and the helper is expected to reject the resulting destination.
            Assert.Equal("Invalid Destination FilePath!", Message(() => NewHelper("ov", "../climb.txt").UploadDocument()));

            Assert.Equal("Please specify the proper value of OverwriteOptions. It Should be ov/ap/re.", Message(() => NewHelper("xx", "error.txt").UploadDocument()));
            // After every failure above, error.txt must not have reached the share.
            Assert.False(File.Exists(Path.Combine(Share, "error.txt")));
        }

        [Fact]
        public void LoggingWritesEveryStepAndNoPassword()
        {
            GarmetroDocAthHelper helper = NewHelper("ov", "log.txt");
            helper.IsDbCall = true;
            // Logging goes to the file named by Strfilepath. The connection-string line must
            // appear, but its password, secret, must not.
            helper.LogEnabled = true;
            helper.Strfilepath = Path.Combine(backend.Folder, "steps.log");
            Assert.True(helper.UploadDocument());

            string log = File.ReadAllText(helper.Strfilepath);
            Assert.Contains("* Get DocAttach SP Completed...", log);
            Assert.Contains("* Impersonation successful ...", log);
            Assert.Contains("  File upload successful ...", log);
            Assert.Contains("  Method return status : True", log);
            Assert.Contains("Database Connection string : ", log);
            Assert.DoesNotContain("secret", log);
        }

        [Fact]
        public void ASecondUploadLogsOnlyItsOwnBufferedLines()
        {
            GarmetroDocAthHelper helper = NewHelper("ap", "twice.txt");
            helper.LogEnabled = true;
            helper.Strfilepath = Path.Combine(backend.Folder, "twice.log");
            Assert.True(helper.UploadDocument());
            Assert.True(helper.UploadDocument());

            // Splitting on the start banners gives the text before the first banner at index 0,
            // then one section per upload. Index 2 is therefore the second upload, whose single
            // DestPath line is expected to carry the ap-style renamed name.
            string second = Regex.Split(File.ReadAllText(helper.Strfilepath), @"\*+ Start - ")[2];
            Assert.Single(Regex.Matches(second, "DestPath value : ").Cast<Match>());
            Assert.Matches(@"DestPath value : .*twice_\d{17}\.txt", second);
        }

        [Fact]
        public void TheClientsOtherOperationsReachTheService()
        {
            Docattach_latestSrvClient client = new Docattach_latestSrvClient();
            Assert.IsType<GetInt_docath_download_serviceResponse>(client.GetInt_docath_download_service(new GetInt_docath_download_serviceRequest()));
            Assert.IsType<GetInt_docath_upload_serviceResponse>(client.GetInt_docath_upload_service(new GetInt_docath_upload_serviceRequest()));
            Assert.IsType<GetInt_docattach_save_serviceResponse>(client.GetInt_docattach_save_service(new GetInt_docattach_save_serviceRequest()));
            client.Close();
        }
    }
}
