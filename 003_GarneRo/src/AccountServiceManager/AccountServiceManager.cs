namespace GarneRo.AccountServiceManager {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountStatistics", Namespace="http://schemas.datacontract.org/2004/07/SeldeDexWebApp.api.classes")]
    public class AccountStatistics : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerFullnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerPartitaIvaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatsAnnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatsMeseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalCountReceivedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalCountSentField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerFullname {
            get {
                return this.CustomerFullnameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerFullnameField, value) != true)) {
                    this.CustomerFullnameField = value;
                    this.RaisePropertyChanged("CustomerFullname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerPartitaIva {
            get {
                return this.CustomerPartitaIvaField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerPartitaIvaField, value) != true)) {
                    this.CustomerPartitaIvaField = value;
                    this.RaisePropertyChanged("CustomerPartitaIva");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatsAnno {
            get {
                return this.StatsAnnoField;
            }
            set {
                if ((this.StatsAnnoField.Equals(value) != true)) {
                    this.StatsAnnoField = value;
                    this.RaisePropertyChanged("StatsAnno");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatsMese {
            get {
                return this.StatsMeseField;
            }
            set {
                if ((this.StatsMeseField.Equals(value) != true)) {
                    this.StatsMeseField = value;
                    this.RaisePropertyChanged("StatsMese");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCountReceived {
            get {
                return this.TotalCountReceivedField;
            }
            set {
                if ((this.TotalCountReceivedField.Equals(value) != true)) {
                    this.TotalCountReceivedField = value;
                    this.RaisePropertyChanged("TotalCountReceived");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCountSent {
            get {
                return this.TotalCountSentField;
            }
            set {
                if ((this.TotalCountSentField.Equals(value) != true)) {
                    this.TotalCountSentField = value;
                    this.RaisePropertyChanged("TotalCountSent");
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
namespace GarneRo.AccountServiceManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AccountServiceManager.IAccountService")]
    public interface IAccountService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAccountService/Account_GetUserData", ReplyAction="http://tempuri.org/IAccountService/Account_GetUserDataResponse")]
        AccountProfile Account_GetUserData(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAccountService/Account_GetLoginLink", ReplyAction="http://tempuri.org/IAccountService/Account_GetLoginLinkResponse")]
        string Account_GetLoginLink(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAccountService/Account_GetChangePasswordLink", ReplyAction="http://tempuri.org/IAccountService/Account_GetChangePasswordLinkResponse")]
        string Account_GetChangePasswordLink(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAccountService/Account_GetStatistics", ReplyAction="http://tempuri.org/IAccountService/Account_GetStatisticsResponse")]
        AccountStatistics[] Account_GetStatistics(string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAccountService/Account_GetStatisticsByCustomer", ReplyAction="http://tempuri.org/IAccountService/Account_GetStatisticsByCustomerResponse")]
        AccountStatistics[] Account_GetStatisticsByCustomer(string token, string fiscal_code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAccountService/Account_SendLogExchange", ReplyAction="http://tempuri.org/IAccountService/Account_SendLogExchangeResponse")]
        void Account_SendLogExchange(string token, int operation, string message, string filename, bool sendmail);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AccountServiceClient : System.ServiceModel.ClientBase<IAccountService>, IAccountService {
        
        public AccountServiceClient() {
        }
        
        public AccountServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AccountServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AccountServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AccountProfile Account_GetUserData(string token) {
            return base.Channel.Account_GetUserData(token);
        }
        
        public string Account_GetLoginLink(string token) {
            return base.Channel.Account_GetLoginLink(token);
        }
        
        public string Account_GetChangePasswordLink(string token) {
            return base.Channel.Account_GetChangePasswordLink(token);
        }
        
        public AccountStatistics[] Account_GetStatistics(string token) {
            return base.Channel.Account_GetStatistics(token);
        }
        
        public AccountStatistics[] Account_GetStatisticsByCustomer(string token, string fiscal_code) {
            return base.Channel.Account_GetStatisticsByCustomer(token, fiscal_code);
        }
        
        public void Account_SendLogExchange(string token, int operation, string message, string filename, bool sendmail) {
            base.Channel.Account_SendLogExchange(token, operation, message, filename, sendmail);
        }
    }
}
