namespace GarneRo.DatiIVAServiceManager {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExchangeState", Namespace="http://tempuri.org/")]
    public class ExchangeState : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorCodeField;
        
        private bool IsErrorExchangeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Filename {
            get {
                return this.FilenameField;
            }
            set {
                if ((object.ReferenceEquals(this.FilenameField, value) != true)) {
                    this.FilenameField = value;
                    this.RaisePropertyChanged("Filename");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorCodeField, value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool IsErrorExchange {
            get {
                return this.IsErrorExchangeField;
            }
            set {
                if ((this.IsErrorExchangeField.Equals(value) != true)) {
                    this.IsErrorExchangeField = value;
                    this.RaisePropertyChanged("IsErrorExchange");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiIVA", Namespace="http://tempuri.org/")]
    public class DatiIVA : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatIVAKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalFilenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgressivoSdIField;
        
        private int DatIVAAnnoFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatIVATypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaCFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusMessageField;
        
        private System.DateTime StatusTimestampField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string DatIVAKey {
            get {
                return this.DatIVAKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.DatIVAKeyField, value) != true)) {
                    this.DatIVAKeyField = value;
                    this.RaisePropertyChanged("DatIVAKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OriginalFilename {
            get {
                return this.OriginalFilenameField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalFilenameField, value) != true)) {
                    this.OriginalFilenameField = value;
                    this.RaisePropertyChanged("OriginalFilename");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProgressivoSdI {
            get {
                return this.ProgressivoSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgressivoSdIField, value) != true)) {
                    this.ProgressivoSdIField = value;
                    this.RaisePropertyChanged("ProgressivoSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int DatIVAAnnoFiscale {
            get {
                return this.DatIVAAnnoFiscaleField;
            }
            set {
                if ((this.DatIVAAnnoFiscaleField.Equals(value) != true)) {
                    this.DatIVAAnnoFiscaleField = value;
                    this.RaisePropertyChanged("DatIVAAnnoFiscale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DatIVAType {
            get {
                return this.DatIVATypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DatIVATypeField, value) != true)) {
                    this.DatIVATypeField = value;
                    this.RaisePropertyChanged("DatIVAType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string PartitaIvaCF {
            get {
                return this.PartitaIvaCFField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaCFField, value) != true)) {
                    this.PartitaIvaCFField = value;
                    this.RaisePropertyChanged("PartitaIvaCF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string StatusMessage {
            get {
                return this.StatusMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusMessageField, value) != true)) {
                    this.StatusMessageField = value;
                    this.RaisePropertyChanged("StatusMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public System.DateTime StatusTimestamp {
            get {
                return this.StatusTimestampField;
            }
            set {
                if ((this.StatusTimestampField.Equals(value) != true)) {
                    this.StatusTimestampField = value;
                    this.RaisePropertyChanged("StatusTimestamp");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DatiIVAsFilter", Namespace="http://tempuri.org/")]
    public class DatiIVAsFilter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<System.DateTime> TimestampFromField;
        
        private System.Nullable<System.DateTime> TimestampToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatIVATypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaCFField;
        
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
        public System.Nullable<System.DateTime> TimestampFrom {
            get {
                return this.TimestampFromField;
            }
            set {
                if ((this.TimestampFromField.Equals(value) != true)) {
                    this.TimestampFromField = value;
                    this.RaisePropertyChanged("TimestampFrom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> TimestampTo {
            get {
                return this.TimestampToField;
            }
            set {
                if ((this.TimestampToField.Equals(value) != true)) {
                    this.TimestampToField = value;
                    this.RaisePropertyChanged("TimestampTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DatIVAType {
            get {
                return this.DatIVATypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DatIVATypeField, value) != true)) {
                    this.DatIVATypeField = value;
                    this.RaisePropertyChanged("DatIVAType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PartitaIvaCF {
            get {
                return this.PartitaIvaCFField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaCFField, value) != true)) {
                    this.PartitaIvaCFField = value;
                    this.RaisePropertyChanged("PartitaIvaCF");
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
