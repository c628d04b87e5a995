namespace IxdeVik.GarmetroDocAttachService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Int_docattach_save_service__mseg_In", Namespace="http://Docattach_latest.ramcoservices.com/3/GetInt_docattach_save_service")]
    [System.SerializableAttribute()]
    public class Int_docattach_save_service__mseg_In : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string action_file_existField;
        
        private string component_hideField;
        
        private string destination_pathField;
        
        private string dummyparam1_inField;
        
        private string dummyparam2_inField;
        
        private string dummyparam3_inField;
        
        private string dummyparam4_inField;
        
        private string dummyparam5_inField;
        
        private string error_messageField;
        
        private string file_created_byField;
        
        private System.DateTime file_created_dateField;
        
        private string file_lastmodified_byField;
        
        private System.DateTime file_lastmodified_dateField;
        
        private string file_nameField;
        
        private double file_sizeField;
        
        private int file_uniqueidField;
        
        private string hdnacregnoField;
        
        private string hdncomponentnoField;
        
        private string hdnpartnoField;
        
        private string hdnrepairagencyField;
        
        private string hdnserialnoField;
        
        private string hdnsuppliernoField;
        
        private string keycodeField;
        
        private double maxfilesizeField;
        
        private string ref_doc_noField;
        
        private string ref_doc_typeField;
        
        private string single_bulk_flagField;
        
        private string success_flagField;
        
        private string uniqueidField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Action_file_exist {
            get {
                return this.action_file_existField;
            }
            set {
                if ((object.ReferenceEquals(this.action_file_existField, value) != true)) {
                    this.action_file_existField = value;
                    this.RaisePropertyChanged("Action_file_exist");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Component_hide {
            get {
                return this.component_hideField;
            }
            set {
                if ((object.ReferenceEquals(this.component_hideField, value) != true)) {
                    this.component_hideField = value;
                    this.RaisePropertyChanged("Component_hide");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Destination_path {
            get {
                return this.destination_pathField;
            }
            set {
                if ((object.ReferenceEquals(this.destination_pathField, value) != true)) {
                    this.destination_pathField = value;
                    this.RaisePropertyChanged("Destination_path");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam1_in {
            get {
                return this.dummyparam1_inField;
            }
            set {
                if ((object.ReferenceEquals(this.dummyparam1_inField, value) != true)) {
                    this.dummyparam1_inField = value;
                    this.RaisePropertyChanged("Dummyparam1_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam2_in {
            get {
                return this.dummyparam2_inField;
            }
            set {
                if ((object.ReferenceEquals(this.dummyparam2_inField, value) != true)) {
                    this.dummyparam2_inField = value;
                    this.RaisePropertyChanged("Dummyparam2_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam3_in {
            get {
                return this.dummyparam3_inField;
            }
            set {
                if ((object.ReferenceEquals(this.dummyparam3_inField, value) != true)) {
                    this.dummyparam3_inField = value;
                    this.RaisePropertyChanged("Dummyparam3_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam4_in {
            get {
                return this.dummyparam4_inField;
            }
            set {
                if ((object.ReferenceEquals(this.dummyparam4_inField, value) != true)) {
                    this.dummyparam4_inField = value;
                    this.RaisePropertyChanged("Dummyparam4_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Dummyparam5_in {
            get {
                return this.dummyparam5_inField;
            }
            set {
                if ((object.ReferenceEquals(this.dummyparam5_inField, value) != true)) {
                    this.dummyparam5_inField = value;
                    this.RaisePropertyChanged("Dummyparam5_in");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Error_message {
            get {
                return this.error_messageField;
            }
            set {
                if ((object.ReferenceEquals(this.error_messageField, value) != true)) {
                    this.error_messageField = value;
                    this.RaisePropertyChanged("Error_message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string File_created_by {
            get {
                return this.file_created_byField;
            }
            set {
                if ((object.ReferenceEquals(this.file_created_byField, value) != true)) {
                    this.file_created_byField = value;
                    this.RaisePropertyChanged("File_created_by");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime File_created_date {
            get {
                return this.file_created_dateField;
            }
            set {
                if ((this.file_created_dateField.Equals(value) != true)) {
                    this.file_created_dateField = value;
                    this.RaisePropertyChanged("File_created_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string File_lastmodified_by {
            get {
                return this.file_lastmodified_byField;
            }
            set {
                if ((object.ReferenceEquals(this.file_lastmodified_byField, value) != true)) {
                    this.file_lastmodified_byField = value;
                    this.RaisePropertyChanged("File_lastmodified_by");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime File_lastmodified_date {
            get {
                return this.file_lastmodified_dateField;
            }
            set {
                if ((this.file_lastmodified_dateField.Equals(value) != true)) {
                    this.file_lastmodified_dateField = value;
                    this.RaisePropertyChanged("File_lastmodified_date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string File_name {
            get {
                return this.file_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.file_nameField, value) != true)) {
                    this.file_nameField = value;
                    this.RaisePropertyChanged("File_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double File_size {
            get {
                return this.file_sizeField;
            }
            set {
                if ((this.file_sizeField.Equals(value) != true)) {
                    this.file_sizeField = value;
                    this.RaisePropertyChanged("File_size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int File_uniqueid {
            get {
                return this.file_uniqueidField;
            }
            set {
                if ((this.file_uniqueidField.Equals(value) != true)) {
                    this.file_uniqueidField = value;
                    this.RaisePropertyChanged("File_uniqueid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hdnacregno {
            get {
                return this.hdnacregnoField;
            }
            set {
                if ((object.ReferenceEquals(this.hdnacregnoField, value) != true)) {
                    this.hdnacregnoField = value;
                    this.RaisePropertyChanged("Hdnacregno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hdncomponentno {
            get {
                return this.hdncomponentnoField;
            }
            set {
                if ((object.ReferenceEquals(this.hdncomponentnoField, value) != true)) {
                    this.hdncomponentnoField = value;
                    this.RaisePropertyChanged("Hdncomponentno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hdnpartno {
            get {
                return this.hdnpartnoField;
            }
            set {
                if ((object.ReferenceEquals(this.hdnpartnoField, value) != true)) {
                    this.hdnpartnoField = value;
                    this.RaisePropertyChanged("Hdnpartno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hdnrepairagency {
            get {
                return this.hdnrepairagencyField;
            }
            set {
                if ((object.ReferenceEquals(this.hdnrepairagencyField, value) != true)) {
                    this.hdnrepairagencyField = value;
                    this.RaisePropertyChanged("Hdnrepairagency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hdnserialno {
            get {
                return this.hdnserialnoField;
            }
            set {
                if ((object.ReferenceEquals(this.hdnserialnoField, value) != true)) {
                    this.hdnserialnoField = value;
                    this.RaisePropertyChanged("Hdnserialno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Hdnsupplierno {
            get {
                return this.hdnsuppliernoField;
            }
            set {
                if ((object.ReferenceEquals(this.hdnsuppliernoField, value) != true)) {
                    this.hdnsuppliernoField = value;
                    this.RaisePropertyChanged("Hdnsupplierno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Keycode {
            get {
                return this.keycodeField;
            }
            set {
                if ((object.ReferenceEquals(this.keycodeField, value) != true)) {
                    this.keycodeField = value;
                    this.RaisePropertyChanged("Keycode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double Maxfilesize {
            get {
                return this.maxfilesizeField;
            }
            set {
                if ((this.maxfilesizeField.Equals(value) != true)) {
                    this.maxfilesizeField = value;
                    this.RaisePropertyChanged("Maxfilesize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Ref_doc_no {
            get {
                return this.ref_doc_noField;
            }
            set {
                if ((object.ReferenceEquals(this.ref_doc_noField, value) != true)) {
                    this.ref_doc_noField = value;
                    this.RaisePropertyChanged("Ref_doc_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Ref_doc_type {
            get {
                return this.ref_doc_typeField;
            }
            set {
                if ((object.ReferenceEquals(this.ref_doc_typeField, value) != true)) {
                    this.ref_doc_typeField = value;
                    this.RaisePropertyChanged("Ref_doc_type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Single_bulk_flag {
            get {
                return this.single_bulk_flagField;
            }
            set {
                if ((object.ReferenceEquals(this.single_bulk_flagField, value) != true)) {
                    this.single_bulk_flagField = value;
                    this.RaisePropertyChanged("Single_bulk_flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Success_flag {
            get {
                return this.success_flagField;
            }
            set {
                if ((object.ReferenceEquals(this.success_flagField, value) != true)) {
                    this.success_flagField = value;
                    this.RaisePropertyChanged("Success_flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Uniqueid {
            get {
                return this.uniqueidField;
            }
            set {
                if ((object.ReferenceEquals(this.uniqueidField, value) != true)) {
                    this.uniqueidField = value;
                    this.RaisePropertyChanged("Uniqueid");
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
