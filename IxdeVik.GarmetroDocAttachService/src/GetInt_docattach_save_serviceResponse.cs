namespace IxdeVik.GarmetroDocAttachService {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetInt_docattach_save_serviceResponse", Namespace="http://Docattach_latest.ramcoservices.com/3/GetInt_docattach_save_service")]
    [System.SerializableAttribute()]
    public class GetInt_docattach_save_serviceResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Int_docattach_save_service__hseg_Out int_docattach_save_service__hseg_OutField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Int_docattach_save_service__hseg_Out Int_docattach_save_service__hseg_Out {
            get {
                return this.int_docattach_save_service__hseg_OutField;
            }
            set {
                if ((object.ReferenceEquals(this.int_docattach_save_service__hseg_OutField, value) != true)) {
                    this.int_docattach_save_service__hseg_OutField = value;
                    this.RaisePropertyChanged("Int_docattach_save_service__hseg_Out");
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
