using System.Runtime.Serialization;
namespace GarneRo.InvoicesServiceManager
{
    /// <summary>
    /// Versione lato cliente di Invoice.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Invoice", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class Invoice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceKeyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalFilenameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgressivoSdIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoSdIField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FatturaNumeroField;

        private System.DateTime FatturaDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClienteDenominazioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientePartitaIvaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClienteCodiceFiscaleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DichiaranteDenominazioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DichiarantePartitaIvaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusMessageField;

        private System.DateTime StatusTimestampField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InfoTipoDocumentoField;

        private System.Nullable<double> InfoImportoTotaleDocumentoField;

        private System.Nullable<double> InfoImponibileImportoTotaleField;

        private System.Nullable<double> InfoImpostaTotaleField;

        private System.Nullable<double> InfoImportoBolloField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InfoDivisaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InfoNotes2Field;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        /// <summary>
        /// Chiave dell'oggetto
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string InvoiceKey
        {
            get
            {
                return this.InvoiceKeyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InvoiceKeyField, value) != true))
                {
                    this.InvoiceKeyField = value;
                    this.RaisePropertyChanged("InvoiceKey");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OriginalFilename
        {
            get
            {
                return this.OriginalFilenameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OriginalFilenameField, value) != true))
                {
                    this.OriginalFilenameField = value;
                    this.RaisePropertyChanged("OriginalFilename");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProgressivoSdI
        {
            get
            {
                return this.ProgressivoSdIField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ProgressivoSdIField, value) != true))
                {
                    this.ProgressivoSdIField = value;
                    this.RaisePropertyChanged("ProgressivoSdI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string IdentificativoSdI
        {
            get
            {
                return this.IdentificativoSdIField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdentificativoSdIField, value) != true))
                {
                    this.IdentificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FatturaNumero
        {
            get
            {
                return this.FatturaNumeroField;
            }
            set
            {
                if ((object.ReferenceEquals(this.FatturaNumeroField, value) != true))
                {
                    this.FatturaNumeroField = value;
                    this.RaisePropertyChanged("FatturaNumero");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.DateTime FatturaData
        {
            get
            {
                return this.FatturaDataField;
            }
            set
            {
                if ((this.FatturaDataField.Equals(value) != true))
                {
                    this.FatturaDataField = value;
                    this.RaisePropertyChanged("FatturaData");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ClienteDenominazione
        {
            get
            {
                return this.ClienteDenominazioneField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ClienteDenominazioneField, value) != true))
                {
                    this.ClienteDenominazioneField = value;
                    this.RaisePropertyChanged("ClienteDenominazione");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ClientePartitaIva
        {
            get
            {
                return this.ClientePartitaIvaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ClientePartitaIvaField, value) != true))
                {
                    this.ClientePartitaIvaField = value;
                    this.RaisePropertyChanged("ClientePartitaIva");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string ClienteCodiceFiscale
        {
            get
            {
                return this.ClienteCodiceFiscaleField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ClienteCodiceFiscaleField, value) != true))
                {
                    this.ClienteCodiceFiscaleField = value;
                    this.RaisePropertyChanged("ClienteCodiceFiscale");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string DichiaranteDenominazione
        {
            get
            {
                return this.DichiaranteDenominazioneField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DichiaranteDenominazioneField, value) != true))
                {
                    this.DichiaranteDenominazioneField = value;
                    this.RaisePropertyChanged("DichiaranteDenominazione");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string DichiarantePartitaIva
        {
            get
            {
                return this.DichiarantePartitaIvaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DichiarantePartitaIvaField, value) != true))
                {
                    this.DichiarantePartitaIvaField = value;
                    this.RaisePropertyChanged("DichiarantePartitaIva");
                }
            }
        }

        /// <summary>
        /// Lo stato corrente dell&apos;oggetto.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatusField, value) != true))
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string StatusMessage
        {
            get
            {
                return this.StatusMessageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatusMessageField, value) != true))
                {
                    this.StatusMessageField = value;
                    this.RaisePropertyChanged("StatusMessage");
                }
            }
        }

        /// <summary>
        /// Il timestamp dell&apos;ultimo cambio di stato.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=13)]
        public System.DateTime StatusTimestamp
        {
            get
            {
                return this.StatusTimestampField;
            }
            set
            {
                if ((this.StatusTimestampField.Equals(value) != true))
                {
                    this.StatusTimestampField = value;
                    this.RaisePropertyChanged("StatusTimestamp");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string InfoTipoDocumento
        {
            get
            {
                return this.InfoTipoDocumentoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InfoTipoDocumentoField, value) != true))
                {
                    this.InfoTipoDocumentoField = value;
                    this.RaisePropertyChanged("InfoTipoDocumento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=15)]
        public System.Nullable<double> InfoImportoTotaleDocumento
        {
            get
            {
                return this.InfoImportoTotaleDocumentoField;
            }
            set
            {
                if ((this.InfoImportoTotaleDocumentoField.Equals(value) != true))
                {
                    this.InfoImportoTotaleDocumentoField = value;
                    this.RaisePropertyChanged("InfoImportoTotaleDocumento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=16)]
        public System.Nullable<double> InfoImponibileImportoTotale
        {
            get
            {
                return this.InfoImponibileImportoTotaleField;
            }
            set
            {
                if ((this.InfoImponibileImportoTotaleField.Equals(value) != true))
                {
                    this.InfoImponibileImportoTotaleField = value;
                    this.RaisePropertyChanged("InfoImponibileImportoTotale");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=17)]
        public System.Nullable<double> InfoImpostaTotale
        {
            get
            {
                return this.InfoImpostaTotaleField;
            }
            set
            {
                if ((this.InfoImpostaTotaleField.Equals(value) != true))
                {
                    this.InfoImpostaTotaleField = value;
                    this.RaisePropertyChanged("InfoImpostaTotale");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=18)]
        public System.Nullable<double> InfoImportoBollo
        {
            get
            {
                return this.InfoImportoBolloField;
            }
            set
            {
                if ((this.InfoImportoBolloField.Equals(value) != true))
                {
                    this.InfoImportoBolloField = value;
                    this.RaisePropertyChanged("InfoImportoBollo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string InfoDivisa
        {
            get
            {
                return this.InfoDivisaField;
            }
            set
            {
                if ((object.ReferenceEquals(this.InfoDivisaField, value) != true))
                {
                    this.InfoDivisaField = value;
                    this.RaisePropertyChanged("InfoDivisa");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string InfoNotes2
        {
            get
            {
                return this.InfoNotes2Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.InfoNotes2Field, value) != true))
                {
                    this.InfoNotes2Field = value;
                    this.RaisePropertyChanged("InfoNotes2");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "InvoicesFilter", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class InvoicesFilter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.Nullable<System.DateTime> TimestampFromField;

        private System.Nullable<System.DateTime> TimestampToField;

        private System.Nullable<System.DateTime> DataFatturaFromField;

        private System.Nullable<System.DateTime> DataFatturaToField;

        private bool OnlyUnreadField;

        private bool ShowAlsoDeletedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartitaIVAField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> TimestampFrom
        {
            get
            {
                return this.TimestampFromField;
            }
            set
            {
                if ((this.TimestampFromField.Equals(value) != true))
                {
                    this.TimestampFromField = value;
                    this.RaisePropertyChanged("TimestampFrom");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> TimestampTo
        {
            get
            {
                return this.TimestampToField;
            }
            set
            {
                if ((this.TimestampToField.Equals(value) != true))
                {
                    this.TimestampToField = value;
                    this.RaisePropertyChanged("TimestampTo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.Nullable<System.DateTime> DataFatturaFrom
        {
            get
            {
                return this.DataFatturaFromField;
            }
            set
            {
                if ((this.DataFatturaFromField.Equals(value) != true))
                {
                    this.DataFatturaFromField = value;
                    this.RaisePropertyChanged("DataFatturaFrom");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<System.DateTime> DataFatturaTo
        {
            get
            {
                return this.DataFatturaToField;
            }
            set
            {
                if ((this.DataFatturaToField.Equals(value) != true))
                {
                    this.DataFatturaToField = value;
                    this.RaisePropertyChanged("DataFatturaTo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public bool OnlyUnread
        {
            get
            {
                return this.OnlyUnreadField;
            }
            set
            {
                if ((this.OnlyUnreadField.Equals(value) != true))
                {
                    this.OnlyUnreadField = value;
                    this.RaisePropertyChanged("OnlyUnread");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool ShowAlsoDeleted
        {
            get
            {
                return this.ShowAlsoDeletedField;
            }
            set
            {
                if ((this.ShowAlsoDeletedField.Equals(value) != true))
                {
                    this.ShowAlsoDeletedField = value;
                    this.RaisePropertyChanged("ShowAlsoDeleted");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string PartitaIVA
        {
            get
            {
                return this.PartitaIVAField;
            }
            set
            {
                if ((object.ReferenceEquals(this.PartitaIVAField, value) != true))
                {
                    this.PartitaIVAField = value;
                    this.RaisePropertyChanged("PartitaIVA");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                if ((object.ReferenceEquals(this.StatusField, value) != true))
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ConservationProtocol", Namespace = "http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class ConservationProtocol : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloRegistrazioneField;

        private System.Nullable<System.DateTime> DataRegistrazioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProtocolloRicezioneField;

        private System.Nullable<System.DateTime> DataRicezioneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoSdIField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ProtocolloRegistrazione
        {
            get
            {
                return this.ProtocolloRegistrazioneField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ProtocolloRegistrazioneField, value) != true))
                {
                    this.ProtocolloRegistrazioneField = value;
                    this.RaisePropertyChanged("ProtocolloRegistrazione");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.Nullable<System.DateTime> DataRegistrazione
        {
            get
            {
                return this.DataRegistrazioneField;
            }
            set
            {
                if ((this.DataRegistrazioneField.Equals(value) != true))
                {
                    this.DataRegistrazioneField = value;
                    this.RaisePropertyChanged("DataRegistrazione");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ProtocolloRicezione
        {
            get
            {
                return this.ProtocolloRicezioneField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ProtocolloRicezioneField, value) != true))
                {
                    this.ProtocolloRicezioneField = value;
                    this.RaisePropertyChanged("ProtocolloRicezione");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<System.DateTime> DataRicezione
        {
            get
            {
                return this.DataRicezioneField;
            }
            set
            {
                if ((this.DataRicezioneField.Equals(value) != true))
                {
                    this.DataRicezioneField = value;
                    this.RaisePropertyChanged("DataRicezione");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string IdentificativoSdI
        {
            get
            {
                return this.IdentificativoSdIField;
            }
            set
            {
                if ((object.ReferenceEquals(this.IdentificativoSdIField, value) != true))
                {
                    this.IdentificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
