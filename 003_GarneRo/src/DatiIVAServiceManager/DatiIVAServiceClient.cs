namespace GarneRo.DatiIVAServiceManager {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DatiIVAServiceClient : System.ServiceModel.ClientBase<IDatiIVAService>, IDatiIVAService {
        
        public DatiIVAServiceClient() {
        }
        
        public DatiIVAServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DatiIVAServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DatiIVAServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DatiIVAServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.DateTime DatiIVA_WhatTimeIsIt() {
            return base.Channel.DatiIVA_WhatTimeIsIt();
        }
        
        public System.Threading.Tasks.Task<System.DateTime> DatiIVA_WhatTimeIsItAsync() {
            return base.Channel.DatiIVA_WhatTimeIsItAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatiIVA_ImportToSendResponse IDatiIVAService.DatiIVA_ImportToSend(DatiIVA_ImportToSendRequest request) {
            return base.Channel.DatiIVA_ImportToSend(request);
        }
        
        public ExchangeState DatiIVA_ImportToSend(string token, byte[] input_bytes, string filename) {
            DatiIVA_ImportToSendRequest inValue = new DatiIVA_ImportToSendRequest();
            inValue.Body = new DatiIVA_ImportToSendRequestBody();
            inValue.Body.token = token;
            inValue.Body.input_bytes = input_bytes;
            inValue.Body.filename = filename;
            DatiIVA_ImportToSendResponse retVal = ((IDatiIVAService)(this)).DatiIVA_ImportToSend(inValue);
            return retVal.Body.DatiIVA_ImportToSendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DatiIVA_ImportToSendResponse> IDatiIVAService.DatiIVA_ImportToSendAsync(DatiIVA_ImportToSendRequest request) {
            return base.Channel.DatiIVA_ImportToSendAsync(request);
        }
        
        public System.Threading.Tasks.Task<DatiIVA_ImportToSendResponse> DatiIVA_ImportToSendAsync(string token, byte[] input_bytes, string filename) {
            DatiIVA_ImportToSendRequest inValue = new DatiIVA_ImportToSendRequest();
            inValue.Body = new DatiIVA_ImportToSendRequestBody();
            inValue.Body.token = token;
            inValue.Body.input_bytes = input_bytes;
            inValue.Body.filename = filename;
            return ((IDatiIVAService)(this)).DatiIVA_ImportToSendAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatiIVA_ImportZipPackToSendResponse IDatiIVAService.DatiIVA_ImportZipPackToSend(DatiIVA_ImportZipPackToSendRequest request) {
            return base.Channel.DatiIVA_ImportZipPackToSend(request);
        }
        
        public ExchangeState[] DatiIVA_ImportZipPackToSend(string token, byte[] zip_bytes) {
            DatiIVA_ImportZipPackToSendRequest inValue = new DatiIVA_ImportZipPackToSendRequest();
            inValue.Body = new DatiIVA_ImportZipPackToSendRequestBody();
            inValue.Body.token = token;
            inValue.Body.zip_bytes = zip_bytes;
            DatiIVA_ImportZipPackToSendResponse retVal = ((IDatiIVAService)(this)).DatiIVA_ImportZipPackToSend(inValue);
            return retVal.Body.DatiIVA_ImportZipPackToSendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DatiIVA_ImportZipPackToSendResponse> IDatiIVAService.DatiIVA_ImportZipPackToSendAsync(DatiIVA_ImportZipPackToSendRequest request) {
            return base.Channel.DatiIVA_ImportZipPackToSendAsync(request);
        }
        
        public System.Threading.Tasks.Task<DatiIVA_ImportZipPackToSendResponse> DatiIVA_ImportZipPackToSendAsync(string token, byte[] zip_bytes) {
            DatiIVA_ImportZipPackToSendRequest inValue = new DatiIVA_ImportZipPackToSendRequest();
            inValue.Body = new DatiIVA_ImportZipPackToSendRequestBody();
            inValue.Body.token = token;
            inValue.Body.zip_bytes = zip_bytes;
            return ((IDatiIVAService)(this)).DatiIVA_ImportZipPackToSendAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatiIVA_ListByTimestampResponse IDatiIVAService.DatiIVA_ListByTimestamp(DatiIVA_ListByTimestampRequest request) {
            return base.Channel.DatiIVA_ListByTimestamp(request);
        }
        
        public DatiIVA[] DatiIVA_ListByTimestamp(string token, System.Nullable<System.DateTime> timestamp_from, System.Nullable<System.DateTime> timestamp_to) {
            DatiIVA_ListByTimestampRequest inValue = new DatiIVA_ListByTimestampRequest();
            inValue.Body = new DatiIVA_ListByTimestampRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            DatiIVA_ListByTimestampResponse retVal = ((IDatiIVAService)(this)).DatiIVA_ListByTimestamp(inValue);
            return retVal.Body.DatiIVA_ListByTimestampResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DatiIVA_ListByTimestampResponse> IDatiIVAService.DatiIVA_ListByTimestampAsync(DatiIVA_ListByTimestampRequest request) {
            return base.Channel.DatiIVA_ListByTimestampAsync(request);
        }
        
        public System.Threading.Tasks.Task<DatiIVA_ListByTimestampResponse> DatiIVA_ListByTimestampAsync(string token, System.Nullable<System.DateTime> timestamp_from, System.Nullable<System.DateTime> timestamp_to) {
            DatiIVA_ListByTimestampRequest inValue = new DatiIVA_ListByTimestampRequest();
            inValue.Body = new DatiIVA_ListByTimestampRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            return ((IDatiIVAService)(this)).DatiIVA_ListByTimestampAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatiIVA_ListByFilterResponse IDatiIVAService.DatiIVA_ListByFilter(DatiIVA_ListByFilterRequest request) {
            return base.Channel.DatiIVA_ListByFilter(request);
        }
        
        public DatiIVA[] DatiIVA_ListByFilter(string token, DatiIVAsFilter filter) {
            DatiIVA_ListByFilterRequest inValue = new DatiIVA_ListByFilterRequest();
            inValue.Body = new DatiIVA_ListByFilterRequestBody();
            inValue.Body.token = token;
            inValue.Body.filter = filter;
            DatiIVA_ListByFilterResponse retVal = ((IDatiIVAService)(this)).DatiIVA_ListByFilter(inValue);
            return retVal.Body.DatiIVA_ListByFilterResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DatiIVA_ListByFilterResponse> IDatiIVAService.DatiIVA_ListByFilterAsync(DatiIVA_ListByFilterRequest request) {
            return base.Channel.DatiIVA_ListByFilterAsync(request);
        }
        
        public System.Threading.Tasks.Task<DatiIVA_ListByFilterResponse> DatiIVA_ListByFilterAsync(string token, DatiIVAsFilter filter) {
            DatiIVA_ListByFilterRequest inValue = new DatiIVA_ListByFilterRequest();
            inValue.Body = new DatiIVA_ListByFilterRequestBody();
            inValue.Body.token = token;
            inValue.Body.filter = filter;
            return ((IDatiIVAService)(this)).DatiIVA_ListByFilterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatiIVA_GetStatusReportResponse IDatiIVAService.DatiIVA_GetStatusReport(DatiIVA_GetStatusReportRequest request) {
            return base.Channel.DatiIVA_GetStatusReport(request);
        }
        
        public byte[] DatiIVA_GetStatusReport(string token, System.DateTime timestamp_from, System.DateTime timestamp_to, bool use_xlsx) {
            DatiIVA_GetStatusReportRequest inValue = new DatiIVA_GetStatusReportRequest();
            inValue.Body = new DatiIVA_GetStatusReportRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            inValue.Body.use_xlsx = use_xlsx;
            DatiIVA_GetStatusReportResponse retVal = ((IDatiIVAService)(this)).DatiIVA_GetStatusReport(inValue);
            return retVal.Body.DatiIVA_GetStatusReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DatiIVA_GetStatusReportResponse> IDatiIVAService.DatiIVA_GetStatusReportAsync(DatiIVA_GetStatusReportRequest request) {
            return base.Channel.DatiIVA_GetStatusReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<DatiIVA_GetStatusReportResponse> DatiIVA_GetStatusReportAsync(string token, System.DateTime timestamp_from, System.DateTime timestamp_to, bool use_xlsx) {
            DatiIVA_GetStatusReportRequest inValue = new DatiIVA_GetStatusReportRequest();
            inValue.Body = new DatiIVA_GetStatusReportRequestBody();
            inValue.Body.token = token;
            inValue.Body.timestamp_from = timestamp_from;
            inValue.Body.timestamp_to = timestamp_to;
            inValue.Body.use_xlsx = use_xlsx;
            return ((IDatiIVAService)(this)).DatiIVA_GetStatusReportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatiIVA_GetDownloadLinkResponse IDatiIVAService.DatiIVA_GetDownloadLink(DatiIVA_GetDownloadLinkRequest request) {
            return base.Channel.DatiIVA_GetDownloadLink(request);
        }
        
        public string DatiIVA_GetDownloadLink(string token, string dativa_key) {
            DatiIVA_GetDownloadLinkRequest inValue = new DatiIVA_GetDownloadLinkRequest();
            inValue.Body = new DatiIVA_GetDownloadLinkRequestBody();
            inValue.Body.token = token;
            inValue.Body.dativa_key = dativa_key;
            DatiIVA_GetDownloadLinkResponse retVal = ((IDatiIVAService)(this)).DatiIVA_GetDownloadLink(inValue);
            return retVal.Body.DatiIVA_GetDownloadLinkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DatiIVA_GetDownloadLinkResponse> IDatiIVAService.DatiIVA_GetDownloadLinkAsync(DatiIVA_GetDownloadLinkRequest request) {
            return base.Channel.DatiIVA_GetDownloadLinkAsync(request);
        }
        
        public System.Threading.Tasks.Task<DatiIVA_GetDownloadLinkResponse> DatiIVA_GetDownloadLinkAsync(string token, string dativa_key) {
            DatiIVA_GetDownloadLinkRequest inValue = new DatiIVA_GetDownloadLinkRequest();
            inValue.Body = new DatiIVA_GetDownloadLinkRequestBody();
            inValue.Body.token = token;
            inValue.Body.dativa_key = dativa_key;
            return ((IDatiIVAService)(this)).DatiIVA_GetDownloadLinkAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DatiIVA_GetDownloadLinkEvidenceResponse IDatiIVAService.DatiIVA_GetDownloadLinkEvidence(DatiIVA_GetDownloadLinkEvidenceRequest request) {
            return base.Channel.DatiIVA_GetDownloadLinkEvidence(request);
        }
        
        public string DatiIVA_GetDownloadLinkEvidence(string token, string dativa_key) {
            DatiIVA_GetDownloadLinkEvidenceRequest inValue = new DatiIVA_GetDownloadLinkEvidenceRequest();
            inValue.Body = new DatiIVA_GetDownloadLinkEvidenceRequestBody();
            inValue.Body.token = token;
            inValue.Body.dativa_key = dativa_key;
            DatiIVA_GetDownloadLinkEvidenceResponse retVal = ((IDatiIVAService)(this)).DatiIVA_GetDownloadLinkEvidence(inValue);
            return retVal.Body.DatiIVA_GetDownloadLinkEvidenceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DatiIVA_GetDownloadLinkEvidenceResponse> IDatiIVAService.DatiIVA_GetDownloadLinkEvidenceAsync(DatiIVA_GetDownloadLinkEvidenceRequest request) {
            return base.Channel.DatiIVA_GetDownloadLinkEvidenceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DatiIVA_GetDownloadLinkEvidenceResponse> DatiIVA_GetDownloadLinkEvidenceAsync(string token, string dativa_key) {
            DatiIVA_GetDownloadLinkEvidenceRequest inValue = new DatiIVA_GetDownloadLinkEvidenceRequest();
            inValue.Body = new DatiIVA_GetDownloadLinkEvidenceRequestBody();
            inValue.Body.token = token;
            inValue.Body.dativa_key = dativa_key;
            return ((IDatiIVAService)(this)).DatiIVA_GetDownloadLinkEvidenceAsync(inValue);
        }
    }
}
