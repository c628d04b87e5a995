// Stand-in for the document-attachment web service: answers the configuration operation from the
// configuration table; the download, upload and save operations answer with an empty response.
using System.Collections.Generic;
using System.ServiceModel;
using IxdeVik.GarmetroDocAttachService;

namespace DocAth.Backend
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DocattachService : IDocattach_latestSrv
    {
        private readonly ConfigTable table;

        public DocattachService(ConfigTable table)
        {
            this.table = table;
        }

        /// <summary>
        /// Answers from the last row of the request's OU and component, with empty strings for
        /// empty fields and when no row matches.
        /// </summary>
        public GetInt_docath_get_configserviceResponse GetInt_docath_get_configservice(GetInt_docath_get_configserviceRequest request)
        {
            List<Dictionary<string, string>> rows = this.table.Find(request.ServiceContext.OrginizationalUnit, request.Int_docath_get_configservice__hseg_In.Ctxt_docath_component);
            Dictionary<string, string> row = rows.Count > 0 ? rows[rows.Count - 1] : new Dictionary<string, string>();
            foreach (string column in ConfigTable.Columns)
            {
                if (!row.ContainsKey(column))
                    row[column] = string.Empty;
            }
            return new GetInt_docath_get_configserviceResponse
            {
                Int_docath_get_configservice__hseg_Out = new Int_docath_get_configservice__hseg_Out
                {
                    Actioniffileexist = row["ACTIONIFFILEEXIST"],
                    Def_dest_pat = row["DEF_DEST_PAT"],
                    Servername = row["SERVERNAME"],
                    Subfolder = row["SUBFOLDER"],
                    Upload_username = row["UPLOAD_USERNAME"],
                    Upload_pwd = row["UPLOAD_PWD"]
                }
            };
        }

        public GetInt_docath_download_serviceResponse GetInt_docath_download_service(GetInt_docath_download_serviceRequest request)
        {
            return new GetInt_docath_download_serviceResponse();
        }

        public GetInt_docath_upload_serviceResponse GetInt_docath_upload_service(GetInt_docath_upload_serviceRequest request)
        {
            return new GetInt_docath_upload_serviceResponse();
        }

        public GetInt_docattach_save_serviceResponse GetInt_docattach_save_service(GetInt_docattach_save_serviceRequest request)
        {
            return new GetInt_docattach_save_serviceResponse();
        }
    }
}
