namespace GarneRo.InvoicesServiceManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class InvoicesServiceClient : System.ServiceModel.ClientBase<IInvoicesService>, IInvoicesService {
        public InvoicesServiceClient() {
        }
        public InvoicesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InvoicesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoicesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InvoicesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListReceivedResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListReceived(GarneRo.InvoicesServiceManager.Invoices_ListReceivedRequest request) {
            return base.Channel.Invoices_ListReceived(request);
        }
        
        public Invoice[] Invoices_ListReceived(string token, bool only_unread) {
            GarneRo.InvoicesServiceManager.Invoices_ListReceivedRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListReceivedRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListReceivedRequestBody();
            inValue.Body.token = token;
            inValue.Body.only_unread = only_unread;
            GarneRo.InvoicesServiceManager.Invoices_ListReceivedResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListReceived(inValue);
            return retVal.Body.Invoices_ListReceivedResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListReceivedByTimestampResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListReceivedByTimestamp(GarneRo.InvoicesServiceManager.Invoices_ListReceivedByTimestampRequest request) {
            return base.Channel.Invoices_ListReceivedByTimestamp(request);
        }
        
        public Invoice[] Invoices_ListReceivedByTimestamp(string token, System.Nullable<System.DateTime> timestamp_from, System.Nullable<System.DateTime> timestamp_to) {
            GarneRo.InvoicesServiceManager.Invoices_ListReceivedByTimestampRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListReceivedByTimestampRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListReceivedByTimestampRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            GarneRo.InvoicesServiceManager.Invoices_ListReceivedByTimestampResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListReceivedByTimestamp(inValue);
            return retVal.Body.Invoices_ListReceivedByTimestampResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListReceivedByFilterResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListReceivedByFilter(GarneRo.InvoicesServiceManager.Invoices_ListReceivedByFilterRequest request) {
            return base.Channel.Invoices_ListReceivedByFilter(request);
        }
        
        public Invoice[] Invoices_ListReceivedByFilter(string token, InvoicesFilter filter) {
            GarneRo.InvoicesServiceManager.Invoices_ListReceivedByFilterRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListReceivedByFilterRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListReceivedByFilterRequestBody();
            inValue.Body.token = token;
            inValue.Body.filter = filter;
            GarneRo.InvoicesServiceManager.Invoices_ListReceivedByFilterResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListReceivedByFilter(inValue);
            return retVal.Body.Invoices_ListReceivedByFilterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListSentResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListSent(GarneRo.InvoicesServiceManager.Invoices_ListSentRequest request) {
            return base.Channel.Invoices_ListSent(request);
        }
        
        public Invoice[] Invoices_ListSent(string token, bool only_unread) {
            GarneRo.InvoicesServiceManager.Invoices_ListSentRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListSentRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListSentRequestBody();
            inValue.Body.token = token;
            inValue.Body.only_unread = only_unread;
            GarneRo.InvoicesServiceManager.Invoices_ListSentResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListSent(inValue);
            return retVal.Body.Invoices_ListSentResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListSentByTimestampResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListSentByTimestamp(GarneRo.InvoicesServiceManager.Invoices_ListSentByTimestampRequest request) {
            return base.Channel.Invoices_ListSentByTimestamp(request);
        }
        
        public Invoice[] Invoices_ListSentByTimestamp(string token, System.Nullable<System.DateTime> timestamp_from, System.Nullable<System.DateTime> timestamp_to) {
            GarneRo.InvoicesServiceManager.Invoices_ListSentByTimestampRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListSentByTimestampRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListSentByTimestampRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            GarneRo.InvoicesServiceManager.Invoices_ListSentByTimestampResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListSentByTimestamp(inValue);
            return retVal.Body.Invoices_ListSentByTimestampResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListSentByFilenameResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListSentByFilename(GarneRo.InvoicesServiceManager.Invoices_ListSentByFilenameRequest request) {
            return base.Channel.Invoices_ListSentByFilename(request);
        }
        
        public Invoice Invoices_ListSentByFilename(string token, string original_filename) {
            GarneRo.InvoicesServiceManager.Invoices_ListSentByFilenameRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListSentByFilenameRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListSentByFilenameRequestBody();
            inValue.Body.token = token;
            inValue.Body.original_filename = original_filename;
            GarneRo.InvoicesServiceManager.Invoices_ListSentByFilenameResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListSentByFilename(inValue);
            return retVal.Body.Invoices_ListSentByFilenameResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListSentByInvoiceKeyResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListSentByInvoiceKey(GarneRo.InvoicesServiceManager.Invoices_ListSentByInvoiceKeyRequest request) {
            return base.Channel.Invoices_ListSentByInvoiceKey(request);
        }
        
        public Invoice Invoices_ListSentByInvoiceKey(string token, string invoice_key) {
            GarneRo.InvoicesServiceManager.Invoices_ListSentByInvoiceKeyRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListSentByInvoiceKeyRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListSentByInvoiceKeyRequestBody();
            inValue.Body.token = token;
            inValue.Body.invoice_key = invoice_key;
            GarneRo.InvoicesServiceManager.Invoices_ListSentByInvoiceKeyResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListSentByInvoiceKey(inValue);
            return retVal.Body.Invoices_ListSentByInvoiceKeyResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_ListSentByFilterResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_ListSentByFilter(GarneRo.InvoicesServiceManager.Invoices_ListSentByFilterRequest request) {
            return base.Channel.Invoices_ListSentByFilter(request);
        }
        
        public Invoice[] Invoices_ListSentByFilter(string token, InvoicesFilter filter) {
            GarneRo.InvoicesServiceManager.Invoices_ListSentByFilterRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_ListSentByFilterRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_ListSentByFilterRequestBody();
            inValue.Body.token = token;
            inValue.Body.filter = filter;
            GarneRo.InvoicesServiceManager.Invoices_ListSentByFilterResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_ListSentByFilter(inValue);
            return retVal.Body.Invoices_ListSentByFilterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_GetStatusReportResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_GetStatusReport(GarneRo.InvoicesServiceManager.Invoices_GetStatusReportRequest request) {
            return base.Channel.Invoices_GetStatusReport(request);
        }
        
        public byte[] Invoices_GetStatusReport(string token, System.DateTime timestamp_from, System.DateTime timestamp_to, bool use_xlsx) {
            GarneRo.InvoicesServiceManager.Invoices_GetStatusReportRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_GetStatusReportRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_GetStatusReportRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            inValue.Body.use_xlsx = use_xlsx;
            GarneRo.InvoicesServiceManager.Invoices_GetStatusReportResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_GetStatusReport(inValue);
            return retVal.Body.Invoices_GetStatusReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_GetPasvReportResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_GetPasvReport(GarneRo.InvoicesServiceManager.Invoices_GetPasvReportRequest request) {
            return base.Channel.Invoices_GetPasvReport(request);
        }
        
        public byte[] Invoices_GetPasvReport(string token, System.DateTime timestamp_from, System.DateTime timestamp_to, bool use_xlsx) {
            GarneRo.InvoicesServiceManager.Invoices_GetPasvReportRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_GetPasvReportRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_GetPasvReportRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            inValue.Body.use_xlsx = use_xlsx;
            GarneRo.InvoicesServiceManager.Invoices_GetPasvReportResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_GetPasvReport(inValue);
            return retVal.Body.Invoices_GetPasvReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_GetConservationReportResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_GetConservationReport(GarneRo.InvoicesServiceManager.Invoices_GetConservationReportRequest request) {
            return base.Channel.Invoices_GetConservationReport(request);
        }
        
        public byte[] Invoices_GetConservationReport(string token, System.DateTime timestamp_from, System.DateTime timestamp_to, bool use_xlsx) {
            GarneRo.InvoicesServiceManager.Invoices_GetConservationReportRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_GetConservationReportRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_GetConservationReportRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            inValue.Body.use_xlsx = use_xlsx;
            GarneRo.InvoicesServiceManager.Invoices_GetConservationReportResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_GetConservationReport(inValue);
            return retVal.Body.Invoices_GetConservationReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_GetConservationProtocolResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_GetConservationProtocol(GarneRo.InvoicesServiceManager.Invoices_GetConservationProtocolRequest request) {
            return base.Channel.Invoices_GetConservationProtocol(request);
        }
        
        public ConservationProtocol Invoices_GetConservationProtocol(string token, string invoice_key) {
            GarneRo.InvoicesServiceManager.Invoices_GetConservationProtocolRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_GetConservationProtocolRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_GetConservationProtocolRequestBody();
            inValue.Body.token = token;
            inValue.Body.invoice_key = invoice_key;
            GarneRo.InvoicesServiceManager.Invoices_GetConservationProtocolResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_GetConservationProtocol(inValue);
            return retVal.Body.Invoices_GetConservationProtocolResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_SetFlagReadResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_SetFlagRead(GarneRo.InvoicesServiceManager.Invoices_SetFlagReadRequest request) {
            return base.Channel.Invoices_SetFlagRead(request);
        }
        
        public void Invoices_SetFlagRead(string token, string invoice_key, bool flag_read) {
            GarneRo.InvoicesServiceManager.Invoices_SetFlagReadRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_SetFlagReadRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_SetFlagReadRequestBody();
            inValue.Body.token = token;
            inValue.Body.invoice_key = invoice_key;
            inValue.Body.flag_read = flag_read;
            GarneRo.InvoicesServiceManager.Invoices_SetFlagReadResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_SetFlagRead(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_SetConservationProtocolResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_SetConservationProtocol(GarneRo.InvoicesServiceManager.Invoices_SetConservationProtocolRequest request) {
            return base.Channel.Invoices_SetConservationProtocol(request);
        }
        
        public void Invoices_SetConservationProtocol(string token, string invoice_key, string prot_registrazione, System.DateTime data_registrazione) {
            GarneRo.InvoicesServiceManager.Invoices_SetConservationProtocolRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_SetConservationProtocolRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_SetConservationProtocolRequestBody();
            inValue.Body.token = token;
            inValue.Body.invoice_key = invoice_key;
            inValue.Body.prot_registrazione = prot_registrazione;
            inValue.Body.data_registrazione = data_registrazione;
            GarneRo.InvoicesServiceManager.Invoices_SetConservationProtocolResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_SetConservationProtocol(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_SetAcceptRejectPAResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_SetAcceptRejectPA(GarneRo.InvoicesServiceManager.Invoices_SetAcceptRejectPARequest request) {
            return base.Channel.Invoices_SetAcceptRejectPA(request);
        }
        
        public void Invoices_SetAcceptRejectPA(string token, string invoice_key, bool accepted, string status_message) {
            GarneRo.InvoicesServiceManager.Invoices_SetAcceptRejectPARequest inValue = new GarneRo.InvoicesServiceManager.Invoices_SetAcceptRejectPARequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_SetAcceptRejectPARequestBody();
            inValue.Body.token = token;
            inValue.Body.invoice_key = invoice_key;
            inValue.Body.accepted = accepted;
            inValue.Body.status_message = status_message;
            GarneRo.InvoicesServiceManager.Invoices_SetAcceptRejectPAResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_SetAcceptRejectPA(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.InvoicesServiceManager.Invoices_GetDownloadLinkResponse GarneRo.InvoicesServiceManager.IInvoicesService.Invoices_GetDownloadLink(GarneRo.InvoicesServiceManager.Invoices_GetDownloadLinkRequest request) {
            return base.Channel.Invoices_GetDownloadLink(request);
        }
        
        public string Invoices_GetDownloadLink(string token, string invoice_key, DownloadRequestType type) {
            GarneRo.InvoicesServiceManager.Invoices_GetDownloadLinkRequest inValue = new GarneRo.InvoicesServiceManager.Invoices_GetDownloadLinkRequest();
            inValue.Body = new GarneRo.InvoicesServiceManager.Invoices_GetDownloadLinkRequestBody();
            inValue.Body.token = token;
            inValue.Body.invoice_key = invoice_key;
            inValue.Body.type = type;
            GarneRo.InvoicesServiceManager.Invoices_GetDownloadLinkResponse retVal = ((GarneRo.InvoicesServiceManager.IInvoicesService)(this)).Invoices_GetDownloadLink(inValue);
            return retVal.Body.Invoices_GetDownloadLinkResult;
        }
        
        public System.DateTime Invoices_WhatTimeIsIt() {
            return base.Channel.Invoices_WhatTimeIsIt();
        }
    }
}
