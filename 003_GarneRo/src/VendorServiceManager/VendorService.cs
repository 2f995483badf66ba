namespace GarneRo.VendorServiceManager {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VendorPack", Namespace="http://tempuri.org/")]
    public class VendorPack : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PackageNameField;
        
        private double PackagePriceField;
        
        private int PackLimitFattureAttiveField;
        
        private int PackLimitFatturePassiveField;
        
        private int PackLimitNumAnagraficheField;
        
        private bool IsMultiCustomerPackField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PackKey {
            get {
                return this.PackKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.PackKeyField, value) != true)) {
                    this.PackKeyField = value;
                    this.RaisePropertyChanged("PackKey");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string PackageName {
            get {
                return this.PackageNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageNameField, value) != true)) {
                    this.PackageNameField = value;
                    this.RaisePropertyChanged("PackageName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public double PackagePrice {
            get {
                return this.PackagePriceField;
            }
            set {
                if ((this.PackagePriceField.Equals(value) != true)) {
                    this.PackagePriceField = value;
                    this.RaisePropertyChanged("PackagePrice");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public int PackLimitFattureAttive {
            get {
                return this.PackLimitFattureAttiveField;
            }
            set {
                if ((this.PackLimitFattureAttiveField.Equals(value) != true)) {
                    this.PackLimitFattureAttiveField = value;
                    this.RaisePropertyChanged("PackLimitFattureAttive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int PackLimitFatturePassive {
            get {
                return this.PackLimitFatturePassiveField;
            }
            set {
                if ((this.PackLimitFatturePassiveField.Equals(value) != true)) {
                    this.PackLimitFatturePassiveField = value;
                    this.RaisePropertyChanged("PackLimitFatturePassive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int PackLimitNumAnagrafiche {
            get {
                return this.PackLimitNumAnagraficheField;
            }
            set {
                if ((this.PackLimitNumAnagraficheField.Equals(value) != true)) {
                    this.PackLimitNumAnagraficheField = value;
                    this.RaisePropertyChanged("PackLimitNumAnagrafiche");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public bool IsMultiCustomerPack {
            get {
                return this.IsMultiCustomerPackField;
            }
            set {
                if ((this.IsMultiCustomerPackField.Equals(value) != true)) {
                    this.IsMultiCustomerPackField = value;
                    this.RaisePropertyChanged("IsMultiCustomerPack");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountCustomer", Namespace="http://tempuri.org/")]
    public class AccountCustomer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string customer_prefixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIvaNazioneField;
        
        private bool FlagPersonaFisicaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PersonaCognomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PersonaNomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoViaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoCAPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoComuneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoPVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoNazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GarneRo.VendorServiceManager.CustomerFields[] additional_fieldsField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string customer_prefix {
            get {
                return this.customer_prefixField;
            }
            set {
                if ((object.ReferenceEquals(this.customer_prefixField, value) != true)) {
                    this.customer_prefixField = value;
                    this.RaisePropertyChanged("customer_prefix");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Denominazione {
            get {
                return this.DenominazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneField, value) != true)) {
                    this.DenominazioneField = value;
                    this.RaisePropertyChanged("Denominazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceFiscale {
            get {
                return this.CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleField, value) != true)) {
                    this.CodiceFiscaleField = value;
                    this.RaisePropertyChanged("CodiceFiscale");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string PartitaIva {
            get {
                return this.PartitaIvaField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaField, value) != true)) {
                    this.PartitaIvaField = value;
                    this.RaisePropertyChanged("PartitaIva");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string PartitaIvaNazione {
            get {
                return this.PartitaIvaNazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.PartitaIvaNazioneField, value) != true)) {
                    this.PartitaIvaNazioneField = value;
                    this.RaisePropertyChanged("PartitaIvaNazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool FlagPersonaFisica {
            get {
                return this.FlagPersonaFisicaField;
            }
            set {
                if ((this.FlagPersonaFisicaField.Equals(value) != true)) {
                    this.FlagPersonaFisicaField = value;
                    this.RaisePropertyChanged("FlagPersonaFisica");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string PersonaCognome {
            get {
                return this.PersonaCognomeField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonaCognomeField, value) != true)) {
                    this.PersonaCognomeField = value;
                    this.RaisePropertyChanged("PersonaCognome");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string PersonaNome {
            get {
                return this.PersonaNomeField;
            }
            set {
                if ((object.ReferenceEquals(this.PersonaNomeField, value) != true)) {
                    this.PersonaNomeField = value;
                    this.RaisePropertyChanged("PersonaNome");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string IndirizzoVia {
            get {
                return this.IndirizzoViaField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoViaField, value) != true)) {
                    this.IndirizzoViaField = value;
                    this.RaisePropertyChanged("IndirizzoVia");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string IndirizzoCAP {
            get {
                return this.IndirizzoCAPField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoCAPField, value) != true)) {
                    this.IndirizzoCAPField = value;
                    this.RaisePropertyChanged("IndirizzoCAP");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string IndirizzoComune {
            get {
                return this.IndirizzoComuneField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoComuneField, value) != true)) {
                    this.IndirizzoComuneField = value;
                    this.RaisePropertyChanged("IndirizzoComune");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string IndirizzoPV {
            get {
                return this.IndirizzoPVField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoPVField, value) != true)) {
                    this.IndirizzoPVField = value;
                    this.RaisePropertyChanged("IndirizzoPV");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string IndirizzoNazione {
            get {
                return this.IndirizzoNazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoNazioneField, value) != true)) {
                    this.IndirizzoNazioneField = value;
                    this.RaisePropertyChanged("IndirizzoNazione");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string TaxScheme {
            get {
                return this.TaxSchemeField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxSchemeField, value) != true)) {
                    this.TaxSchemeField = value;
                    this.RaisePropertyChanged("TaxScheme");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public GarneRo.VendorServiceManager.CustomerFields[] additional_fields {
            get {
                return this.additional_fieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.additional_fieldsField, value) != true)) {
                    this.additional_fieldsField = value;
                    this.RaisePropertyChanged("additional_fields");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActivePack", Namespace="http://tempuri.org/")]
    public class ActivePack : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActivePackIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveUsernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveCustomerFullnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ActiveCustomerPartitaIvaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VendorPack PackageField;
        
        private int PackBuyedFattureAttiveField;
        
        private int PackBuyedFatturePassiveField;
        
        private int PackRemainingFattureAttiveField;
        
        private int PackRemainingFatturePassiveField;
        
        private System.DateTime ActiveDateActivationField;
        
        private System.DateTime ActiveDateExpirationField;
        
        private bool IsLockedField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ActivePackID {
            get {
                return this.ActivePackIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ActivePackIDField, value) != true)) {
                    this.ActivePackIDField = value;
                    this.RaisePropertyChanged("ActivePackID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ActiveUsername {
            get {
                return this.ActiveUsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveUsernameField, value) != true)) {
                    this.ActiveUsernameField = value;
                    this.RaisePropertyChanged("ActiveUsername");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ActiveCustomerFullname {
            get {
                return this.ActiveCustomerFullnameField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveCustomerFullnameField, value) != true)) {
                    this.ActiveCustomerFullnameField = value;
                    this.RaisePropertyChanged("ActiveCustomerFullname");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ActiveCustomerPartitaIva {
            get {
                return this.ActiveCustomerPartitaIvaField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveCustomerPartitaIvaField, value) != true)) {
                    this.ActiveCustomerPartitaIvaField = value;
                    this.RaisePropertyChanged("ActiveCustomerPartitaIva");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public GarneRo.VendorServiceManager.VendorPack Package {
            get {
                return this.PackageField;
            }
            set {
                if ((object.ReferenceEquals(this.PackageField, value) != true)) {
                    this.PackageField = value;
                    this.RaisePropertyChanged("Package");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public int PackBuyedFattureAttive {
            get {
                return this.PackBuyedFattureAttiveField;
            }
            set {
                if ((this.PackBuyedFattureAttiveField.Equals(value) != true)) {
                    this.PackBuyedFattureAttiveField = value;
                    this.RaisePropertyChanged("PackBuyedFattureAttive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int PackBuyedFatturePassive {
            get {
                return this.PackBuyedFatturePassiveField;
            }
            set {
                if ((this.PackBuyedFatturePassiveField.Equals(value) != true)) {
                    this.PackBuyedFatturePassiveField = value;
                    this.RaisePropertyChanged("PackBuyedFatturePassive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int PackRemainingFattureAttive {
            get {
                return this.PackRemainingFattureAttiveField;
            }
            set {
                if ((this.PackRemainingFattureAttiveField.Equals(value) != true)) {
                    this.PackRemainingFattureAttiveField = value;
                    this.RaisePropertyChanged("PackRemainingFattureAttive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public int PackRemainingFatturePassive {
            get {
                return this.PackRemainingFatturePassiveField;
            }
            set {
                if ((this.PackRemainingFatturePassiveField.Equals(value) != true)) {
                    this.PackRemainingFatturePassiveField = value;
                    this.RaisePropertyChanged("PackRemainingFatturePassive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=9)]
        public System.DateTime ActiveDateActivation {
            get {
                return this.ActiveDateActivationField;
            }
            set {
                if ((this.ActiveDateActivationField.Equals(value) != true)) {
                    this.ActiveDateActivationField = value;
                    this.RaisePropertyChanged("ActiveDateActivation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=10)]
        public System.DateTime ActiveDateExpiration {
            get {
                return this.ActiveDateExpirationField;
            }
            set {
                if ((this.ActiveDateExpirationField.Equals(value) != true)) {
                    this.ActiveDateExpirationField = value;
                    this.RaisePropertyChanged("ActiveDateExpiration");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=11)]
        public bool IsLocked {
            get {
                return this.IsLockedField;
            }
            set {
                if ((this.IsLockedField.Equals(value) != true)) {
                    this.IsLockedField = value;
                    this.RaisePropertyChanged("IsLocked");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
