using System.Runtime.Serialization;
namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Int_docath_get_configservice__hseg_Out", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_get_configservice")]
    [System.SerializableAttribute()]
    public class Int_docath_get_configservice__hseg_Out : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ActioniffileexistField;
        
        private string Def_dest_patField;
        
        private string Dummyparam1_outField;
        
        private string Dummyparam2_outField;
        
        private string Dummyparam3_outField;
        
        private string Dummyparam4_outField;
        
        private string Dummyparam5_outField;
        
        private string Final_dest_pathField;
        
        private double MaxfilesizeField;
        
        private string Readuser_pwdField;
        
        private string Readuser_usernameField;
        
        private string ServernameField;
        
        private string SubfolderField;
        
        private string Upload_pwdField;
        
        private string Upload_usernameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Actioniffileexist {
            get {
                return this.ActioniffileexistField;
            }
            set {
                if ((object.ReferenceEquals(this.ActioniffileexistField, value) != true)) {
                    this.ActioniffileexistField = value;
                    this.RaisePropertyChanged("Actioniffileexist");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Def_dest_pat {
            get {
                return this.Def_dest_patField;
            }
            set {
                if ((object.ReferenceEquals(this.Def_dest_patField, value) != true)) {
                    this.Def_dest_patField = value;
                    this.RaisePropertyChanged("Def_dest_pat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam1_out {
            get {
                return this.Dummyparam1_outField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam1_outField, value) != true)) {
                    this.Dummyparam1_outField = value;
                    this.RaisePropertyChanged("Dummyparam1_out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam2_out {
            get {
                return this.Dummyparam2_outField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam2_outField, value) != true)) {
                    this.Dummyparam2_outField = value;
                    this.RaisePropertyChanged("Dummyparam2_out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam3_out {
            get {
                return this.Dummyparam3_outField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam3_outField, value) != true)) {
                    this.Dummyparam3_outField = value;
                    this.RaisePropertyChanged("Dummyparam3_out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam4_out {
            get {
                return this.Dummyparam4_outField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam4_outField, value) != true)) {
                    this.Dummyparam4_outField = value;
                    this.RaisePropertyChanged("Dummyparam4_out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam5_out {
            get {
                return this.Dummyparam5_outField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam5_outField, value) != true)) {
                    this.Dummyparam5_outField = value;
                    this.RaisePropertyChanged("Dummyparam5_out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Final_dest_path {
            get {
                return this.Final_dest_pathField;
            }
            set {
                if ((object.ReferenceEquals(this.Final_dest_pathField, value) != true)) {
                    this.Final_dest_pathField = value;
                    this.RaisePropertyChanged("Final_dest_path");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double Maxfilesize {
            get {
                return this.MaxfilesizeField;
            }
            set {
                if ((this.MaxfilesizeField.Equals(value) != true)) {
                    this.MaxfilesizeField = value;
                    this.RaisePropertyChanged("Maxfilesize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Readuser_pwd {
            get {
                return this.Readuser_pwdField;
            }
            set {
                if ((object.ReferenceEquals(this.Readuser_pwdField, value) != true)) {
                    this.Readuser_pwdField = value;
                    this.RaisePropertyChanged("Readuser_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Readuser_username {
            get {
                return this.Readuser_usernameField;
            }
            set {
                if ((object.ReferenceEquals(this.Readuser_usernameField, value) != true)) {
                    this.Readuser_usernameField = value;
                    this.RaisePropertyChanged("Readuser_username");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Servername {
            get {
                return this.ServernameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServernameField, value) != true)) {
                    this.ServernameField = value;
                    this.RaisePropertyChanged("Servername");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Subfolder {
            get {
                return this.SubfolderField;
            }
            set {
                if ((object.ReferenceEquals(this.SubfolderField, value) != true)) {
                    this.SubfolderField = value;
                    this.RaisePropertyChanged("Subfolder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Upload_pwd {
            get {
                return this.Upload_pwdField;
            }
            set {
                if ((object.ReferenceEquals(this.Upload_pwdField, value) != true)) {
                    this.Upload_pwdField = value;
                    this.RaisePropertyChanged("Upload_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Upload_username {
            get {
                return this.Upload_usernameField;
            }
            set {
                if ((object.ReferenceEquals(this.Upload_usernameField, value) != true)) {
                    this.Upload_usernameField = value;
                    this.RaisePropertyChanged("Upload_username");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docath_upload_serviceRequest", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_upload_service")]
    [System.SerializableAttribute()]
    public class GetInt_docath_upload_serviceRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Int_docath_upload_service__hseg_In Int_docath_upload_service__hseg_InField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceContext ServiceContextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Int_docath_upload_service__hseg_In Int_docath_upload_service__hseg_In {
            get {
                return this.Int_docath_upload_service__hseg_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Int_docath_upload_service__hseg_InField, value) != true)) {
                    this.Int_docath_upload_service__hseg_InField = value;
                    this.RaisePropertyChanged("Int_docath_upload_service__hseg_In");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceContext ServiceContext {
            get {
                return this.ServiceContextField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceContextField, value) != true)) {
                    this.ServiceContextField = value;
                    this.RaisePropertyChanged("ServiceContext");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Int_docath_upload_service__hseg_In", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_upload_service")]
    [System.SerializableAttribute()]
    public class Int_docath_upload_service__hseg_In : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string Dest_pathField;
        
        private string Dummyparam1_inField;
        
        private string Dummyparam2_inField;
        
        private string Dummyparam3_inField;
        
        private string Dummyparam4_inField;
        
        private string Dummyparam5_inField;
        
        private string File_nameField;
        
        private double File_sizeField;
        
        private string FilechunkField;
        
        private int FiletotalchunksField;
        
        private string Upload_pwdField;
        
        private string Upload_usernameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dest_path {
            get {
                return this.Dest_pathField;
            }
            set {
                if ((object.ReferenceEquals(this.Dest_pathField, value) != true)) {
                    this.Dest_pathField = value;
                    this.RaisePropertyChanged("Dest_path");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam1_in {
            get {
                return this.Dummyparam1_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam1_inField, value) != true)) {
                    this.Dummyparam1_inField = value;
                    this.RaisePropertyChanged("Dummyparam1_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam2_in {
            get {
                return this.Dummyparam2_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam2_inField, value) != true)) {
                    this.Dummyparam2_inField = value;
                    this.RaisePropertyChanged("Dummyparam2_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam3_in {
            get {
                return this.Dummyparam3_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam3_inField, value) != true)) {
                    this.Dummyparam3_inField = value;
                    this.RaisePropertyChanged("Dummyparam3_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam4_in {
            get {
                return this.Dummyparam4_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam4_inField, value) != true)) {
                    this.Dummyparam4_inField = value;
                    this.RaisePropertyChanged("Dummyparam4_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam5_in {
            get {
                return this.Dummyparam5_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam5_inField, value) != true)) {
                    this.Dummyparam5_inField = value;
                    this.RaisePropertyChanged("Dummyparam5_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string File_name {
            get {
                return this.File_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.File_nameField, value) != true)) {
                    this.File_nameField = value;
                    this.RaisePropertyChanged("File_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double File_size {
            get {
                return this.File_sizeField;
            }
            set {
                if ((this.File_sizeField.Equals(value) != true)) {
                    this.File_sizeField = value;
                    this.RaisePropertyChanged("File_size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Filechunk {
            get {
                return this.FilechunkField;
            }
            set {
                if ((object.ReferenceEquals(this.FilechunkField, value) != true)) {
                    this.FilechunkField = value;
                    this.RaisePropertyChanged("Filechunk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int Filetotalchunks {
            get {
                return this.FiletotalchunksField;
            }
            set {
                if ((this.FiletotalchunksField.Equals(value) != true)) {
                    this.FiletotalchunksField = value;
                    this.RaisePropertyChanged("Filetotalchunks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Upload_pwd {
            get {
                return this.Upload_pwdField;
            }
            set {
                if ((object.ReferenceEquals(this.Upload_pwdField, value) != true)) {
                    this.Upload_pwdField = value;
                    this.RaisePropertyChanged("Upload_pwd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Upload_username {
            get {
                return this.Upload_usernameField;
            }
            set {
                if ((object.ReferenceEquals(this.Upload_usernameField, value) != true)) {
                    this.Upload_usernameField = value;
                    this.RaisePropertyChanged("Upload_username");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docath_upload_serviceResponse", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_upload_service")]
    [System.SerializableAttribute()]
    public class GetInt_docath_upload_serviceResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docattach_save_serviceRequest", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docattach_save_service")]
    [System.SerializableAttribute()]
    public class GetInt_docattach_save_serviceRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Int_docattach_save_service__hseg_In Int_docattach_save_service__hseg_InField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Int_docattach_save_service__mseg_In[] Int_docattach_save_service__mseg_InField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceContext ServiceContextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Int_docattach_save_service__hseg_In Int_docattach_save_service__hseg_In {
            get {
                return this.Int_docattach_save_service__hseg_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Int_docattach_save_service__hseg_InField, value) != true)) {
                    this.Int_docattach_save_service__hseg_InField = value;
                    this.RaisePropertyChanged("Int_docattach_save_service__hseg_In");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Int_docattach_save_service__mseg_In[] Int_docattach_save_service__mseg_In {
            get {
                return this.Int_docattach_save_service__mseg_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Int_docattach_save_service__mseg_InField, value) != true)) {
                    this.Int_docattach_save_service__mseg_InField = value;
                    this.RaisePropertyChanged("Int_docattach_save_service__mseg_In");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceContext ServiceContext {
            get {
                return this.ServiceContextField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceContextField, value) != true)) {
                    this.ServiceContextField = value;
                    this.RaisePropertyChanged("ServiceContext");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Int_docattach_save_service__hseg_InOut", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docattach_save_service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IxdeVik.GarmetroDocAttachService.Int_docattach_save_service__hseg_Out))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(IxdeVik.GarmetroDocAttachService.Int_docattach_save_service__hseg_In))]
    [System.SerializableAttribute()]
    public class Int_docattach_save_service__hseg_InOut : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string HdnattributeguidField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hdnattributeguid {
            get {
                return this.HdnattributeguidField;
            }
            set {
                if ((object.ReferenceEquals(this.HdnattributeguidField, value) != true)) {
                    this.HdnattributeguidField = value;
                    this.RaisePropertyChanged("Hdnattributeguid");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docath_get_configserviceRequest", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_get_configservice")]
    [System.SerializableAttribute()]
    public class GetInt_docath_get_configserviceRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Int_docath_get_configservice__hseg_In Int_docath_get_configservice__hseg_InField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServiceContext ServiceContextField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Int_docath_get_configservice__hseg_In Int_docath_get_configservice__hseg_In {
            get {
                return this.Int_docath_get_configservice__hseg_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Int_docath_get_configservice__hseg_InField, value) != true)) {
                    this.Int_docath_get_configservice__hseg_InField = value;
                    this.RaisePropertyChanged("Int_docath_get_configservice__hseg_In");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceContext ServiceContext {
            get {
                return this.ServiceContextField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceContextField, value) != true)) {
                    this.ServiceContextField = value;
                    this.RaisePropertyChanged("ServiceContext");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docath_get_configserviceResponse", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_get_configservice")]
    [System.SerializableAttribute()]
    public class GetInt_docath_get_configserviceResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Int_docath_get_configservice__hseg_Out Int_docath_get_configservice__hseg_OutField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Int_docath_get_configservice__hseg_Out Int_docath_get_configservice__hseg_Out {
            get {
                return this.Int_docath_get_configservice__hseg_OutField;
            }
            set {
                if ((object.ReferenceEquals(this.Int_docath_get_configservice__hseg_OutField, value) != true)) {
                    this.Int_docath_get_configservice__hseg_OutField = value;
                    this.RaisePropertyChanged("Int_docath_get_configservice__hseg_Out");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Int_docath_get_configservice__hseg_In", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_get_configservice")]
    [System.SerializableAttribute()]
    public class Int_docath_get_configservice__hseg_In : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string Ctxt_docath_componentField;
        
        private string Dummyparam1_inField;
        
        private string Dummyparam2_inField;
        
        private string Dummyparam3_inField;
        
        private string Dummyparam4_inField;
        
        private string Dummyparam5_inField;
        
        private string ServertypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Ctxt_docath_component {
            get {
                return this.Ctxt_docath_componentField;
            }
            set {
                if ((object.ReferenceEquals(this.Ctxt_docath_componentField, value) != true)) {
                    this.Ctxt_docath_componentField = value;
                    this.RaisePropertyChanged("Ctxt_docath_component");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam1_in {
            get {
                return this.Dummyparam1_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam1_inField, value) != true)) {
                    this.Dummyparam1_inField = value;
                    this.RaisePropertyChanged("Dummyparam1_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam2_in {
            get {
                return this.Dummyparam2_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam2_inField, value) != true)) {
                    this.Dummyparam2_inField = value;
                    this.RaisePropertyChanged("Dummyparam2_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam3_in {
            get {
                return this.Dummyparam3_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam3_inField, value) != true)) {
                    this.Dummyparam3_inField = value;
                    this.RaisePropertyChanged("Dummyparam3_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam4_in {
            get {
                return this.Dummyparam4_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam4_inField, value) != true)) {
                    this.Dummyparam4_inField = value;
                    this.RaisePropertyChanged("Dummyparam4_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam5_in {
            get {
                return this.Dummyparam5_inField;
            }
            set {
                if ((object.ReferenceEquals(this.Dummyparam5_inField, value) != true)) {
                    this.Dummyparam5_inField = value;
                    this.RaisePropertyChanged("Dummyparam5_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Servertype {
            get {
                return this.ServertypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ServertypeField, value) != true)) {
                    this.ServertypeField = value;
                    this.RaisePropertyChanged("Servertype");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceContext", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_get_configservice")]
    [System.SerializableAttribute()]
    public class ServiceContext : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrginizationalUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RequestIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrginizationalUnit {
            get {
                return this.OrginizationalUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.OrginizationalUnitField, value) != true)) {
                    this.OrginizationalUnitField = value;
                    this.RaisePropertyChanged("OrginizationalUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestID {
            get {
                return this.RequestIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RequestIDField, value) != true)) {
                    this.RequestIDField = value;
                    this.RaisePropertyChanged("RequestID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Role {
            get {
                return this.RoleField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleField, value) != true)) {
                    this.RoleField = value;
                    this.RaisePropertyChanged("Role");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Int_docattach_save_service__hseg_In", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docattach_save_service")]
    [System.SerializableAttribute()]
    public class Int_docattach_save_service__hseg_In : IxdeVik.GarmetroDocAttachService.Int_docattach_save_service__hseg_InOut {
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Int_docattach_save_service__hseg_Out", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docattach_save_service")]
    [System.SerializableAttribute()]
    public class Int_docattach_save_service__hseg_Out : IxdeVik.GarmetroDocAttachService.Int_docattach_save_service__hseg_InOut {
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docath_download_serviceRequest", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_download_service")]
    [System.SerializableAttribute()]
    public class GetInt_docath_download_serviceRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docath_download_serviceResponse", Namespace="http://Docattach_latest.erpvendor.example/3/GetInt_docath_download_service")]
    [System.SerializableAttribute()]
    public class GetInt_docath_download_serviceResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace IxdeVik.GarmetroDocAttachService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Docattach_latest.erpvendor.example/3", ConfigurationName="IxdeVik.GarmetroDocAttachService.IDocattach_latestSrv")]
    public interface IDocattach_latestSrv {
        
        [System.ServiceModel.OperationContractAttribute()]
        GetInt_docath_download_serviceResponse GetInt_docath_download_service(GetInt_docath_download_serviceRequest getInt_docath_download_serviceRequest);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetInt_docath_get_configserviceResponse GetInt_docath_get_configservice(GetInt_docath_get_configserviceRequest getInt_docath_get_configserviceRequest);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetInt_docath_upload_serviceResponse GetInt_docath_upload_service(GetInt_docath_upload_serviceRequest getInt_docath_upload_serviceRequest);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetInt_docattach_save_serviceResponse GetInt_docattach_save_service(GetInt_docattach_save_serviceRequest getInt_docattach_save_serviceRequest);
    }
}
