/*
 * Uploads a caller-named file to a network share, and logs its progress to a text file when
 * logging is enabled. The caller sets the identity, component, OU, protocol, file name and source
 * path properties, then calls UploadDocument. UploadDocument validates those values and calls
 * GetConfig, which loads the server, default destination, subfolder, overwrite option and upload
 * account from either a stored procedure or the document attachment web service. It then builds
 * the UNC destination folder. For the file protocol, DocNetworkShare checks the paths, logs on as
 * the upload account through advapi32, impersonates it, applies the ov, ap or re rule and copies
 * the file. Instance fields carry state between these calls, so calls on one instance share and
 * overwrite that state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Data;
using IxdeVik.GarmetroDocAttachService;

namespace GARMETRO.DocAth.Helper
{
    public class GarmetroDocAthHelper
    {

        #region Variables creation
        //Variable Created to manage Impersonation in the Copy method
        private string ErrMsg = string.Empty;
       
        /// <summary>
        /// Logon type and provider values for LogonUserA. Type 2 with provider 0 is the default
        /// pair. Type 9 with provider 3 is used when the IsCORS app setting is YES.
        /// </summary>
        public const int LOGON32_LOGON_INTERACTIVE = 2;
        public const int LOGON32_PROVIDER_DEFAULT = 0;
        public const int LOGON_TYPE_NEW_CREDENTIALS = 9;
        public const int LOGON32_PROVIDER_WINNT50 = 3;

        //This is used to provide parameters to attachment service.
        private Docattach_latestSrvClient docAttachClient;
        /// <summary>
        /// InitializeClient creates these request and response objects once, and later calls reuse
        /// the same instances.
        /// </summary>
        private GetInt_docath_get_configserviceRequest getConfigReq;
        private GetInt_docath_get_configserviceResponse getConfigRes;
        private GetInt_docattach_save_serviceRequest saveServiceReq;
        private GetInt_docattach_save_serviceResponse saveServiceRes;

        //Property variable move to private to store values.
        private string _User;
        private string _RequestId;
        private string _Role;
        private string _ComponentId;
        private string _Ouid;
        private string _Protocol;
        private string _DocAttachWebServiceURL;
        private string _FileName;
        private string _SourcePath;
        private string _ActionIfFileExists;
        /// <summary>
        /// Full destination folder. If the caller leaves it blank, UploadDocument builds it as
        /// \\ServerName\Dest_path\SubFolder from the values GetConfig loads.
        /// </summary>
        private string _Actual_Dest_path;
        /// <summary>
        /// Each GetConfig call sets these from the configuration row or the service response.
        /// Dest_path, ServerName and the upload account have no public accessor, so only GetConfig
        /// fills them.
        /// </summary>
        private string _Dest_path;
        private string _SubFolder;
        private string _ServerName;
        private string _Upload_pwd;
        private string _Upload_UserName;
        private string _ConnectionStringMnE ;
        private string _strfilepath;
        /// <summary>
        /// _isDbCall makes GetConfig use the stored procedure instead of the web service.
        /// _logEnabled gates every Writelog call, and the Logging app setting can also switch it on
        /// inside UploadDocument.
        /// </summary>
        private bool _isDbCall;
        private bool _logEnabled;

        /// <summary>
        /// While this is true, Writelog collects messages in ErrMsg instead of writing the log
        /// file. DocNetworkShare sets it around the impersonated copy.
        /// </summary>
        protected bool IsImpersonated;
        /// <summary>
        /// impersonateValidUser sets this on success, and undoImpersonation ends it.
        /// </summary>
        private WindowsImpersonationContext impersonationContext;

        public string User
        {
            get { return _User; }
            set { _User = value; }
        }
        public string RequestId
        {
            get { return _RequestId; }
            set { _RequestId = value; }
        }
        public string Role
        {
            get { return _Role; }
            set { _Role = value; }
        }
        public string ComponentId
        {
            get { return _ComponentId; }
            set { _ComponentId = value; }
        }
        public string Ouid
        {
            get { return _Ouid; }
            set { _Ouid = value; }
        }
        public string Protocol
        {
            get { return _Protocol; }
            set { _Protocol = value; }
        }
        public string DocAttachWebServiceURL
        {
            get { return _DocAttachWebServiceURL; }
            set { _DocAttachWebServiceURL = value; }
        }
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        public string SourcePath
        {
            get { return _SourcePath; }
            set { _SourcePath = value; }
        }

        /// <summary>
        /// GetConfig may replace a caller-supplied value. The copy step accepts only ov, ap or re,
        /// compared without regard to case after trimming.
        /// </summary>
        public string ActionIfFileExists
        {
            get { return _ActionIfFileExists; }
            set { _ActionIfFileExists = value; }
        }
        public string Actual_Dest_path
        {
            get { return _Actual_Dest_path; }
            set { _Actual_Dest_path = value; }
        }
        public string SubFolder
        {
            get { return _SubFolder; }
            set { _SubFolder = value; }
        }
     
        /// <summary>
        /// Read only when IsDbCall is true. GetConfig parses it, stamps the application name DocAth
        /// and opens a connection with the result.
        /// </summary>
        public string ConnectionStringMnE
        {
            get { return _ConnectionStringMnE; }
            set { _ConnectionStringMnE = value; }
        }

        /// <summary>
        /// Path of the log file that Writelog appends to. It must name a writable file whenever
        /// logging is on, because File.AppendAllText receives it directly.
        /// </summary>
        public string Strfilepath
        {
            get { return _strfilepath; }
            set { _strfilepath = value; }
        }

        public bool IsDbCall
        {
            get { return _isDbCall; }
            set { _isDbCall = value; }
        }

        public bool LogEnabled
        {
            get { return _logEnabled; }
            set { _logEnabled = value; }
        }

        //Enumeration for File Transfer Type.
        private enum FileTransferType
        {
            Upload =0,
            Download =1
        }

        #endregion
        #region DLL Import from unmanaged libraries

        //Alias for each Library from DLLs.
        //Most frequently used Library is advapi32.dll
        #region Library Class

        /// <summary>
        /// This Method logs on a user with user name and password.
        /// </summary>
        /// <param name="lpszUserName"></param>
        /// <param name="lpszDomain"></param>
        /// <param name="lpszPassword"></param>
        /// <param name="dwLogonType"></param>
        /// <param name="dwLogonProvider"></param>
        /// <param name="phToken"></param>
        /// <returns></returns>
        [DllImport("advapi32.dll")]
        public static extern int LogonUserA
        (String lpszUserName,
         String lpszDomain,
         String lpszPassword,
         int dwLogonType,
         int dwLogonProvider,
         ref IntPtr phToken);

        /// <summary>
        /// This Method duplicates an access token.
        /// </summary>
        /// <param name="hToken"></param>
        /// <param name="impersonationLevel"></param>
        /// <param name="hNewToken"></param>
        /// <returns></returns>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern Int32 DuplicateToken
        (IntPtr hToken,
         Int32 impersonationLevel,
         ref IntPtr hNewToken);

        //Revert logged in user to Actual

        /// <summary>
        /// This Method revert user to actual one.
        /// </summary>
        /// <returns></returns>
        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern Boolean RevertToSelf();


        /// <summary>
        /// Closes an open object handle.
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern Boolean CloseHandle
        (IntPtr handle);

        #endregion
        #endregion
        #region Custom Methods

        /// <summary>
        /// Initializa web client method
        /// </summary>
        private void InitializeClient()
        {
            // The client and its request objects are built only on the first call. Later calls
            // keep the first endpoint even if DocAttachWebServiceURL changes afterwards.
            Writelog("* Initializing web client ...", _logEnabled);
              
            if (docAttachClient == null)
            {
                //Initialize attachment service client.
                docAttachClient = new Docattach_latestSrvClient();

                //Set server url.
                if (!string.IsNullOrEmpty(_DocAttachWebServiceURL.Trim()))
                {
                    // A blank URL leaves the endpoint the client read from its own configuration.
                    // DocAttachWebServiceURL must still be non-null, because it is trimmed before
                    // the check.
                    docAttachClient.Endpoint.Address = new System.ServiceModel.EndpointAddress(_DocAttachWebServiceURL);
                }
                Writelog("  Docattach endpoint Address : " + docAttachClient.Endpoint.Address.Uri.AbsoluteUri,_logEnabled);

                getConfigReq = new GetInt_docath_get_configserviceRequest();
                getConfigRes = new GetInt_docath_get_configserviceResponse();

                saveServiceReq = new GetInt_docattach_save_serviceRequest();
                saveServiceRes = new GetInt_docattach_save_serviceResponse();
            }
        }

        /// <summary>
        ///  Get methd, this is called first by the user to get data
        /// </summary>
        public void GetConfig
        (string Component,              //Service Param 1
         string ServerType,             //Service Param 2
         string Dummy1,                 // Service Param 3
         string Dummy2,                 // Service Param 4
         string Dummy3,                 // Service Param 5
         string Dummy4,                 // Service Param 6
         string Dummy5                  // Service Param 7
        )
        {
            // GetConfig fills the destination, server, subfolder, upload account and overwrite
            // option fields, and UploadDocument calls it before building the destination path. The
            // database branch sends fixed values for the component, service and server type, and
            // nulls for the dummy parameters. Only Component, the OU and the user come from the
            // caller or the instance.
            Writelog("* Get Config method ...", _logEnabled);
            Writelog("  Component Name : " + Component, _logEnabled);
            Writelog("  OU Id : "+ _Ouid, _logEnabled);
            if (this._isDbCall)
            {
                Writelog("* Invoking Db Call ...", _logEnabled);
                // The application name is set on a parsed copy of the configured string, so the
                // stored ConnectionStringMnE is left as the caller gave it.
                SqlConnectionStringBuilder con = new SqlConnectionStringBuilder(_ConnectionStringMnE);
                con.ApplicationName = "DocAth";
                // The string that gets logged is a second copy with the Password key removed, so
                // the password itself does not reach the log file.
                SqlConnectionStringBuilder logCon = new SqlConnectionStringBuilder(con.ConnectionString);
                logCon.Remove("Password");
                Writelog("  Database Connection string : " + logCon.ConnectionString, _logEnabled);
                using (SqlConnection cnn = new SqlConnection(con.ConnectionString))
                {
                    SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Int_DocAth_Get_Config_SP", cnn);
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.Add(new SqlParameter("@ctxt_ouinstance", _Ouid));
                    cmd.Parameters.Add(new SqlParameter("@ctxt_user", _User));
                    cmd.Parameters.Add(new SqlParameter("@ctxt_language", 1));
                    cmd.Parameters.Add(new SqlParameter("@ctxt_service", "Int_docath_get_configservice"));
                    cmd.Parameters.Add(new SqlParameter("@ctxt_component", "basdocath"));
                    cmd.Parameters.Add(new SqlParameter("@ctxt_docath_component",Component));
                    cmd.Parameters.Add(new SqlParameter("@servertype", "HTTP"));
                    cmd.Parameters.Add(new SqlParameter("@dummyparam1_in", DBNull.Value));
                    cmd.Parameters.Add(new SqlParameter("@dummyparam2_in", DBNull.Value));
                    cmd.Parameters.Add(new SqlParameter("@dummyparam3_in", DBNull.Value));
                    cmd.Parameters.Add(new SqlParameter("@dummyparam4_in", DBNull.Value));
                    cmd.Parameters.Add(new SqlParameter("@dummyparam5_in", DBNull.Value));
                    cmd.Parameters.Add("@M_ErrorID", SqlDbType.Int).Direction = ParameterDirection.Output;
                    SqlDataReader rd = null;
                    cnn.Open();
                    rd = cmd.ExecuteReader();
                    // Each row read overwrites the fields, so with several rows the last one wins.
                    // With no rows, the fields keep their earlier values; on a fresh instance that
                    // leaves ServerName null, and UploadDocument then throws Server Name is not
                    // specified.
                    while (rd.Read())
                    {
                        // A configured value of US keeps the caller's option; any other configured
                        // value replaces it. For example, caller ap with config US stays ap, and
                        // caller ap with config ov becomes ov. Caller empty with config US becomes
                        // US, which later fails the ov/ap/re check in DocNetworkShare.
                        if (rd["ACTIONIFFILEEXIST"].ToString().ToUpper() != "US" || string.IsNullOrEmpty(_ActionIfFileExists))
                        {
                            this._ActionIfFileExists = rd["ACTIONIFFILEEXIST"].ToString();
                        }
                       
                        this._Dest_path = rd["DEF_DEST_PAT"].ToString();
                        this._ServerName = rd["SERVERNAME"].ToString();
                        this._SubFolder = rd["SUBFOLDER"].ToString();
                        this._Upload_pwd = rd["UPLOAD_PWD"].ToString();
                        this._Upload_UserName = rd["UPLOAD_USERNAME"].ToString();                     
                    }
                    cnn.Close();
                }
                Writelog("* Get DocAttach SP Completed...", _logEnabled);
            }
            else
            {
                Writelog("* Invoking Web Service Call ...", _logEnabled);
                // The client is created lazily. The same request object is reused, with its input
                // segment and service context rebuilt here on every call.
                InitializeClient();

                getConfigReq.Int_docath_get_configservice__hseg_In = new Int_docath_get_configservice__hseg_In();
                getConfigReq.Int_docath_get_configservice__hseg_In.Ctxt_docath_component = Component;
                getConfigReq.Int_docath_get_configservice__hseg_In.Servertype = ServerType;
                getConfigReq.Int_docath_get_configservice__hseg_In.Dummyparam1_in = Dummy1;
                getConfigReq.Int_docath_get_configservice__hseg_In.Dummyparam2_in = Dummy2;
                getConfigReq.Int_docath_get_configservice__hseg_In.Dummyparam3_in = Dummy3;
                getConfigReq.Int_docath_get_configservice__hseg_In.Dummyparam4_in = Dummy4;
                getConfigReq.Int_docath_get_configservice__hseg_In.Dummyparam5_in = Dummy5;

                getConfigReq.ServiceContext = new ServiceContext();
                getConfigReq.ServiceContext.OrginizationalUnit = _Ouid;
                getConfigReq.ServiceContext.RequestID = RequestId;
                getConfigReq.ServiceContext.Role = Role;
                getConfigReq.ServiceContext.User = _User;

                // The call is synchronous, and any fault from the service propagates to the
                // caller; in UploadDocument that means its catch block logs the message.
                getConfigRes = docAttachClient.GetInt_docath_get_configservice(getConfigReq);

                //Get Action if file exists -> DB Value ReadOnly - US
                if (getConfigRes.Int_docath_get_configservice__hseg_Out.Actioniffileexist.Trim().ToUpper() != "US" || string.IsNullOrEmpty(_ActionIfFileExists))
                {
                    this._ActionIfFileExists = getConfigRes.Int_docath_get_configservice__hseg_Out.Actioniffileexist;
                }
                //Mandatory check
                if (string.IsNullOrEmpty(_ActionIfFileExists))
                {
                    // Only this branch rejects an empty option here. After the database branch,
                    // UploadDocument falls back to ov instead.
                    throw new Exception("Overwrite Option is not specified");
                }

                // These fields are overwritten with whatever the response holds, including null or
                // empty values, with no merging with earlier values.
                this._Dest_path = getConfigRes.Int_docath_get_configservice__hseg_Out.Def_dest_pat;                
                this._ServerName = getConfigRes.Int_docath_get_configservice__hseg_Out.Servername;
                this._SubFolder = getConfigRes.Int_docath_get_configservice__hseg_Out.Subfolder;
                this._Upload_pwd = getConfigRes.Int_docath_get_configservice__hseg_Out.Upload_pwd;
                this._Upload_UserName = getConfigRes.Int_docath_get_configservice__hseg_Out.Upload_username;
                Writelog("* Invoking Web Service Completed ...", _logEnabled);
            }
        }   

        /// <summary>
        /// Upload Document method
        /// </summary>
        /// <returns></returns>
        public bool UploadDocument()
        {
            // Stays false unless the file protocol copy succeeds. Every other path either throws
            // or returns false.
            bool isFileUploaded = false;

            //Logging setting from the config
            string logValue = ConfigurationManager.AppSettings["Logging"];
            // The app setting can only switch logging on. A caller who set LogEnabled to true
            // keeps it even when the setting is absent or NO.
            if (!string.IsNullOrEmpty(logValue) && logValue.Trim().ToUpper() == "YES")
                _logEnabled = true;

            Writelog("***************** Start - " + DateTime.Now.ToString() + " *********************", _logEnabled);
            Writelog("******************************************************", _logEnabled);
            Writelog("* Upload document method call ...",_logEnabled);

            //Mandatory check
            if (string.IsNullOrEmpty(_User))
            {
                // These checks run before the try block. A missing value therefore throws without
                // the error line or the End banner being logged, even though the Start banner was
                // already written.
                throw new Exception("User name is not specified");
            }
            if (string.IsNullOrEmpty(_ComponentId))
            {
                throw new Exception("Component Name is not specified");
            }
            if (string.IsNullOrEmpty(_Ouid))
            {
                throw new Exception("OU Id is not specified");
            }
            if (string.IsNullOrEmpty(_Protocol))
            {
                throw new Exception("Protocol is not specified");
            }
            if (string.IsNullOrEmpty(_FileName))
            {
                throw new Exception("File Name is not specified");
            }
            if (string.IsNullOrEmpty(_SourcePath))
            {
                throw new Exception("Source Path is not specified");
            }
            try
            {
                string validationresult = "";

                // The component id is trimmed and the server type http is passed. The database
                // branch of GetConfig ignores that server type anyway.
                GetConfig(ComponentId.Trim(), "http",string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);

                //Mandatory check
                if (string.IsNullOrEmpty(_ServerName))
                {
                    throw new Exception("Server Name is not specified");
                }

                // Actual_Dest_path must not be null, because it is trimmed. A blank value makes
                // the path come from configuration, while a non-blank caller value is used
                // unchanged.
                if (string.IsNullOrEmpty(_Actual_Dest_path.Trim()))
                {

                    if (this._Dest_path.Length > 0)
                    {
                        // One leading slash or backslash is removed, because Path.Combine returns
                        // its second argument alone when that argument is rooted, which would drop
                        // the server part.
                        if ((this._Dest_path.IndexOf('\\') == 0) || (this._Dest_path.IndexOf('/') == 0))
                        {
                            this._Dest_path = this._Dest_path.Substring(1, (this._Dest_path.Length - 1));
                        }
                    }
                    // Example: ServerName fs01 and Dest_path \docs give \\fs01\docs, and a
                    // SubFolder of /in then yields \\fs01\docs\in.
                    this._Actual_Dest_path = Path.Combine(@"\\" + this._ServerName, this._Dest_path);

                    if (this._SubFolder.Length > 0)
                    {
                        if ((this._SubFolder.IndexOf('\\') == 0) || (this._SubFolder.IndexOf('/') == 0))
                        {
                            this._SubFolder = this._SubFolder.Substring(1, (this._SubFolder.Length - 1));
                        }
                        this.Actual_Dest_path = Path.Combine(this.Actual_Dest_path, this._SubFolder);
                    }
                }


                //Default overwrite option
                _ActionIfFileExists = (string.IsNullOrEmpty(_ActionIfFileExists)) ? "ov" : _ActionIfFileExists;

                Writelog("  Actual_Dest_path : " + Actual_Dest_path, _logEnabled);
                Writelog("  ActionIfFileExists : " + ActionIfFileExists, _logEnabled);
                Writelog("  Protocol : " + Protocol, _logEnabled);

                // Validation compares the trimmed, lower-cased protocol with ftp and file, and
                // returns S on a match or a message otherwise.
                validationresult = ValidateUserInput(Protocol, "Protocol");

                Writelog("  ValidateUserInput result : " + validationresult, _logEnabled);

                // Any other protocol fails validation. Nothing is copied, and the method returns
                // false with only the validation message logged.
                if (validationresult == "S")
                {
                    if (Protocol.Equals("ftp", StringComparison.OrdinalIgnoreCase))
                    {
                        throw new Exception("FTP sharing will be implemented later.");
                    }
                    else if(Protocol.Equals("file",StringComparison.OrdinalIgnoreCase))
                    {
                        // The configured file name serves as both the source and destination name.
                        // The destination folder is the resolved Actual_Dest_path, and the account
                        // comes from GetConfig.
                        if (!DocNetworkShare(_Upload_UserName, 
                            _Upload_pwd, 
                            _SourcePath, 
                            _FileName,
                            _Actual_Dest_path, 
                            _FileName, 
                           _ActionIfFileExists, 
                            FileTransferType.Upload))
                           {
                            // A false result from the copy routine, for example when the
                            // destination does not start with a double backslash, becomes this
                            // exception.
                            throw new Exception("Upload document failed.");
                        }
                        isFileUploaded = true;
                    }
                }

                

            }
            catch (Exception ex)
            {
                Writelog("  => Error Message: "+ ex.Message,_logEnabled);
                // throw; keeps the original stack trace after the message is logged. The finally
                // block then logs a status that is still false.
                throw;
            }
            finally
            {
                Writelog("  Method return status : " + isFileUploaded.ToString(), _logEnabled);
                Writelog("********************** End ***************************", _logEnabled);
            }
            return isFileUploaded;
        }

        /// <summary>
        /// Returns S when inputString is allowed for the named inputType; otherwise it returns the
        /// message the caller should raise. Both values are trimmed and compared in lower case, so
        /// FILE and  Ap  are accepted.
        /// </summary>
        private string ValidateUserInput(string inputString, string inputType)
        {
            string validationresult = "";
            try
            {
                if (inputType.Equals("Protocol", StringComparison.InvariantCultureIgnoreCase))
                {
                    if ((inputString.Trim().ToLower() == "ftp") || (inputString.Trim().ToLower() == "file"))
                    {
                        validationresult = "S";
                    }
                    else
                    {
                        return "Please specify the proper value of Protocol. It Should be FTP/File.";
                    }
                }

                if (inputType.Equals("OverwriteOptions", StringComparison.InvariantCultureIgnoreCase))
                {
                    if ((inputString.Trim().ToLower() == "ov") || (inputString.Trim().ToLower() == "ap") || (inputString.Trim().ToLower() == "re"))
                    {
                        validationresult = "S";
                    }
                    else
                    {
                        return "Please specify the proper value of OverwriteOptions. It Should be ov/ap/re.";
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            // An inputType that matches neither branch returns the empty string, which callers
            // treat as a failure because they compare the result with S.
            return validationresult;
        }

        //NSE 4.1.1 BT CR 14 Nov 17 START

        /// <summary>
        /// 
        /// This method copies the source file to the network share destination
        /// </summary>
        /// <param name="SrcPath">Source Path of the file to be uploaded</param>
        /// <param name="DestPath">Destination Path where the file will be pasted.</param>
        /// <param name="OverwriteOptions">Overwrite option - ov(Overwrite), ap(Append),re(reject if exists)</param>
        /// <param name="TransferType">Transfer type upload/download</param>
        /// <returns></returns>
        private bool DocNetworkShare(string UserName, string Password, string SrcPath, string SrcFileName,
            string DestPath, string DestFileName, string OverwriteOptions, FileTransferType TransferType)
        {
            // Copies SrcPath\SrcFileName into DestPath under the upload account. It returns true
            // only after a successful copy, and every failure throws. The order is: check the
            // source and the UNC containment, log on, impersonate, resolve the target name,
            // validate the option, copy, then undo the impersonation in finally.
            bool result = false;
            bool CreateFolder = false;
            string destFolder=string.Empty;
            try
            {
            Writelog("* DocNetworkShare() Begin ...", _logEnabled);

            // Empty credentials become null so that LogonUserA receives null pointers rather than
            // empty strings.
            UserName = (string.IsNullOrEmpty(UserName)) ? null : UserName;
            Password = (string.IsNullOrEmpty(Password)) ? null : Password;

            SrcPath = Path.Combine(SrcPath, SrcFileName);
            Writelog("  SrcPath value : " + SrcPath, _logEnabled);

            if (TransferType == FileTransferType.Upload)
            {
                // The source needs a drive or UNC root and a file name with no invalid characters.
                // An existing file is checked later, under impersonation.
                if (!IsFilePathValid(SrcPath))
                {
                    throw new Exception("Invalid Source FilePath.");
                }
                if (DestPath.StartsWith(@"\\"))
                {
                    // Both candidate target names must resolve inside DestPath. A file name such
                    // as ..\x.pdf resolves outside the folder and is rejected here, before any
                    // logon takes place.
                    if (!IsPathInsideFolder(Path.Combine(DestPath, SrcFileName), DestPath)
                        || (!string.IsNullOrEmpty(DestFileName) && !IsPathInsideFolder(Path.Combine(DestPath, DestFileName), DestPath)))
                    {
                        throw new Exception("Invalid Destination FilePath!");
                    }

                    string domainName = string.Empty;
                    string Username = string.Empty;

                        Writelog("  Full user name : " + UserName, _logEnabled);
                        // A name without a domain part, such as a UPN, is passed with a null domain.
                        domainName = (UserName == null || UserName.IndexOf(@"\") < 0) ? null : UserName.Substring(0, UserName.IndexOf(@"\"));
                        Writelog("  Domain name : " + domainName, _logEnabled);
                        // Example: CORP\svc gives domain CORP and user svc. A name without a
                        // backslash, such as svc@corp, gets a null domain, and because IndexOf
                        // returns -1, the substring from index 0 keeps the whole name.
                        Username = (UserName == null) ? null : UserName.Substring(UserName.IndexOf(@"\") + 1, UserName.Length - UserName.IndexOf(@"\") - 1);
                        Writelog("  User name : " + Username, _logEnabled);

                        Writelog("* Impersonation begin ...", _logEnabled);

                        // When IsCORS is YES, impersonateValidUser uses the new-credentials logon,
                        // which applies the account only to outbound network access.
                        string Iscors = ConfigurationManager.AppSettings["IsCORS"];

                        // On failure, impersonateValidUser has already closed any handles it
                        // opened. Nothing is impersonated, so the else branch just throws.
                        if(this.impersonateValidUser(domainName, Username, Password, Iscors))
                    {
                        //Impersonation Begin
                            this.IsImpersonated = true;

                        try
                        {
                            Writelog("* Impersonation successful ...", _logEnabled);

                            // The source existence check runs as the upload account, so that
                            // account must be able to read the source path.
                            if (File.Exists(SrcPath))
                            {
                                    string DestOverWritePath = "";

                                Writelog("  OverwriteOptions value : " + OverwriteOptions, _logEnabled);
                                    // re rejects the upload if the file is already present.
                                    // Because File.Copy below overwrites, this check is the only
                                    // thing that makes re differ from ov.
                                    if (OverwriteOptions.Trim().ToLower() == "re")
                                    {
                                        if (File.Exists(Path.Combine(DestPath, SrcFileName)))
                                            throw new Exception("File is already exists in the Destination folder.");
                                    }

                                // Choose the final target name. ap keeps an existing file by
                                // giving the new copy a time-stamped name; ov and re use the plain
                                // name.
                                if (!string.IsNullOrEmpty(DestFileName))
                                    {
                                        DestOverWritePath = Path.Combine(DestPath, DestFileName);
                                        if (OverwriteOptions.Trim().ToLower() == "ap")
                                        {
                                            if (File.Exists(DestOverWritePath))
                                            {
                                                // Example: with report.pdf already present, the copy
                                                // is saved as report_ followed by a 17-digit
                                                // year-to-millisecond stamp and then .pdf.
                                                DestPath = Path.Combine(DestPath, AppendTimeStamp(DestFileName));
                                            }
                                            else
                                            {
                                                DestPath = Path.Combine(DestPath, DestFileName);
                                            }
                                        }
                                        else
                                        {
                                            DestPath = Path.Combine(DestPath, DestFileName);
                                        }
                                }
                                else
                                    {
                                        DestOverWritePath = Path.Combine(DestPath, SrcFileName);
                                        if (OverwriteOptions.Trim().ToLower() == "ap")
                                        {
                                            if (File.Exists(DestOverWritePath))
                                            {
                                                DestPath = Path.Combine(DestPath, AppendTimeStamp(SrcFileName));
                                            }
                                            else
                                            {
                                                DestPath = Path.Combine(DestPath, DestFileName);
                                            }
                                        }
                                        else
                                        {
                                            DestPath = Path.Combine(DestPath, SrcFileName);
                                        }
                                }
                                Writelog("  DestPath value : " + DestPath, _logEnabled);
                                // The option is validated only after the target name is chosen. An
                                // invalid value such as US throws its validation message, so no
                                // copy is made.
                                string validationresult = ValidateUserInput(OverwriteOptions, "OverwriteOptions");
                                if (validationresult == "S")
                                {
                                    destFolder = Path.GetDirectoryName(DestPath);
                                    if (CreateFolder == true)
                                    {
                                        //Checking Destination Folder
                                        if (!Directory.Exists(destFolder))
                                        {
                                            Directory.CreateDirectory(destFolder);
                                        }
                                    }
                                    // The copy always overwrites. re was already enforced above,
                                    // and ap picked a fresh name.
                                    File.Copy(SrcPath, DestPath, true); //NSE 4.1.1 BT CR 19 Dec 17 - File already exists issue.
                                    // A read-only destination would make a later overwriting
                                    // File.Copy fail, so the flag is cleared on the new copy.
                                    FileInfo fi = new FileInfo(DestPath);
                                    if (fi.IsReadOnly)
                                        fi.IsReadOnly = false;
                                    result = true;
                                }
                                else
                                {
                                    throw new Exception(validationresult);
                                }
                                Writelog("  File upload successful ...", _logEnabled);
                                }
                            else { throw new Exception("Source File does not exist!"); }

                        }
                        catch (Exception ex_New)
                        {
                            throw ex_New;
                        }
                        finally
                        {
                            // Impersonation is undone first and the flag cleared second. Only
                            // after both does the buffered ErrMsg get written, under the process
                            // identity; with the flag still set, Writelog would just append the
                            // buffer to itself.
                            undoImpersonation();
                                this.IsImpersonated = false;

                            //Write Log to file
                            Writelog(ErrMsg, _logEnabled);
                            // Clearing the buffer keeps messages from this upload out of the next
                            // flush.
                            this.ErrMsg = string.Empty;
                        }
                    }
                    else
                    {
                        // This also covers a wrong password or a RevertToSelf failure, since
                        // impersonateValidUser reports them all as false.
                        throw new Exception("User has no rights to perform the operation.");
                    }
                    //Impersonation Ends
                }
                else
                {
                    if (!IsFilePathValid(DestPath))
                    {
                        throw new Exception("Invalid Destination FilePath!");
                    }
                }
            }

            }
            catch (IOException) { throw; } //NSE 4.1.1 CR-9

            catch (Exception) { throw; }

            return result;
            }

        /// <summary>
        /// Get Network Upload path.
        /// </summary>
        /// <param name="strNWPath"></param>
        /// <param name="isContainsSubFolder"></param>
        /// <returns></returns>
        private string GetNWRootFolder(string strNWPath, ref bool isContainsSubFolder)
        {
            // Returns the \\server\share root of a UNC path and reports whether the path goes
            // deeper than one more level.
            string strRoot = @"\\";
            string[] strPathArr = strNWPath.Split(new char[] { '\\' });
            // Example: \\fs01\docs\in\a.pdf splits into "", "", fs01, docs, in, a.pdf. That is six
            // parts, so the flag is true and the root is \\fs01\docs. A path with fewer than four
            // parts throws IndexOutOfRangeException in the loop.
            isContainsSubFolder = strPathArr.Length > 5;

            for (int q = 2; q <= 3; q++)
            {
                strRoot += strPathArr[q] + @"\";
            }

            return strRoot.TrimEnd(new char[] { '\\' });
        }

        /// <summary>
        /// Check file path is valid or not.
        /// </summary>
        /// <param name="a_path"></param>
        /// <returns></returns>
        private bool IsFilePathValid(string a_path)
        {
            // A blank path fails at once. A null path throws NullReferenceException, because Trim
            // is called first.
            if (a_path.Trim() == string.Empty)
                return false;
            string root;
            string file;
            try
            {
                // These calls can throw ArgumentException for some malformed paths, and that case
                // is reported as invalid instead of propagating.
                root = Path.GetPathRoot(a_path);
                file = Path.GetFileName(a_path);
            }
            catch (ArgumentException)
            {
                return false;
            }
            // Example: C:\in\a.pdf gives root C:\ and file a.pdf, so it passes. The relative path
            // in\a.pdf has no root, and C:\in\ has no file name, so both fail.
            if (root.Trim() == string.Empty)
                return false;
            if (file.Trim() == string.Empty)
                return false;
            if (root.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                return false;
            if (file.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return false;
            return true;
        }

        /// <summary>
        /// Check that a path resolves to a location inside the given folder.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        private bool IsPathInsideFolder(string path, string folder)
        {
            try
            {
                // A separator is forced onto the folder so that \\fs01\docs does not match a
                // sibling such as \\fs01\docs2\x.pdf. GetFullPath also resolves .. segments before
                // the comparison.
                string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(path);
                // The comparison ignores case, because Windows paths are case-insensitive. Any
                // exception from GetFullPath counts as outside the folder.
                return fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        //NSE 4.1.1 BT CR 14 Nov 17 END

        //NSE 4.1.1 BT CR 30 Aug 17 START
        /// <summary>
        /// Appends a time stamp to the file name.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string AppendTimeStamp(string fileName)
        {
            // The stamp has millisecond resolution, so two appends of the same name within one
            // millisecond produce the same target.
            return Path.GetFileNameWithoutExtension(fileName)
                + "_"
                + System.DateTime.Now.ToString("yyyyMMddHHmmssfff")
                + Path.GetExtension(fileName);
        }
        //NSE 4.1.1 BT CR 30 Aug 17 END

        /// <summary>
        /// Allows user to perform task as windows user.
        /// </summary>
        /// <returns></returns>
        private bool impersonateValidUser(String domain, String userName, String password, String IsCORS)
        {

            // Both handles start at zero so that the cleanup at the end closes only the ones that
            // were actually opened.
            IntPtr token = IntPtr.Zero;
            IntPtr tokenDuplicate = IntPtr.Zero;

            // Any impersonation already on the thread is dropped first, so the logon runs as the
            // process identity. If RevertToSelf fails, the method returns false without attempting
            // a logon.
            if (RevertToSelf())
            {
                int i = 0;
                // YES uses logon type 9 with provider 3, which keeps the local identity and uses
                // the given account for network access. Otherwise it uses an interactive logon,
                // type 2, with the default provider.
                if (!string.IsNullOrEmpty(IsCORS) && IsCORS.Trim().ToUpper() == "YES")
                {
                    i= LogonUserA(userName, domain, password, LOGON_TYPE_NEW_CREDENTIALS, LOGON32_PROVIDER_WINNT50, ref token);
                }
                else
                {
                    i = LogonUserA(userName, domain, password, LOGON32_LOGON_INTERACTIVE,LOGON32_PROVIDER_DEFAULT, ref token);
                }
                // LogonUserA returns nonzero on success, and then token holds the new logon token.
                if (i!= 0)
                {
                    // Level 2 asks for an impersonation-level duplicate, which WindowsIdentity can
                    // impersonate.
                    if (DuplicateToken(token, 2, ref tokenDuplicate) != 0)
                    {
                        // The WindowsIdentity keeps its own handle, so both raw handles can be
                        // closed once impersonation has started.
                        impersonationContext = new WindowsIdentity(tokenDuplicate).Impersonate();
                        if (impersonationContext != null)
                        {
                            CloseHandle(token);
                            CloseHandle(tokenDuplicate);
                            return true;
                        }
                    }
                }
            }
            // This is reached on any failure along the way. Handles that were opened are closed
            // here, so none leak.
            if (token != IntPtr.Zero)
                CloseHandle(token);
            if (tokenDuplicate != IntPtr.Zero)
                CloseHandle(tokenDuplicate);
            return false;
        }

        /// <summary>
        /// logout or undo user impersonation.
        /// </summary>
        private void undoImpersonation()
        {
            // This relies on a successful impersonateValidUser beforehand; with a null context,
            // the call would throw NullReferenceException.
            impersonationContext.Undo();
        }

        /// <summary>
        /// Method to write logs
        /// </summary>
        /// <param name="Message">Message to be written in the log file</param>
        /// <param name="logEnabled">Parameter from the config whether to log into file or not</param>
        private void Writelog(string Message, bool logEnabled)
        {
            // Nothing is written or buffered when logEnabled is false, so messages produced while
            // logging is off are lost for good.
            if (logEnabled)
            {
                // Outside impersonation, each message is appended straight to Strfilepath,
                // followed by a newline.
                if (!IsImpersonated)
                {
                    System.IO.File.AppendAllText(_strfilepath, Message + Environment.NewLine);
                }
                else
                {
                    // During impersonation, messages accumulate in ErrMsg. DocNetworkShare writes
                    // them in one block after undoing the impersonation.
                    ErrMsg = ErrMsg + Message + Environment.NewLine;
                }
            }
        }
        #endregion
    }
}
