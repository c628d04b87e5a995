using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace IxdeVik.GarmetroDocAttachService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Docattach_latestSrvClient : System.ServiceModel.ClientBase<IDocattach_latestSrv>, IDocattach_latestSrv {
        public Docattach_latestSrvClient() {
        }

        public Docattach_latestSrvClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public Docattach_latestSrvClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public Docattach_latestSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public Docattach_latestSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public GetInt_docath_download_serviceResponse GetInt_docath_download_service(GetInt_docath_download_serviceRequest getInt_docath_download_serviceRequest) {
            return base.Channel.GetInt_docath_download_service(getInt_docath_download_serviceRequest);
        }

        public GetInt_docath_get_configserviceResponse GetInt_docath_get_configservice(GetInt_docath_get_configserviceRequest getInt_docath_get_configserviceRequest) {
            return base.Channel.GetInt_docath_get_configservice(getInt_docath_get_configserviceRequest);
        }
        
        public GetInt_docath_upload_serviceResponse GetInt_docath_upload_service(GetInt_docath_upload_serviceRequest getInt_docath_upload_serviceRequest) {
            return base.Channel.GetInt_docath_upload_service(getInt_docath_upload_serviceRequest);
        }
        
        public GetInt_docattach_save_serviceResponse GetInt_docattach_save_service(GetInt_docattach_save_serviceRequest getInt_docattach_save_serviceRequest) {
            return base.Channel.GetInt_docattach_save_service(getInt_docattach_save_serviceRequest);
        }
    }
}
