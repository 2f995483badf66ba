namespace GarneRo.DatiIVAServiceManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="DatiIVAServiceManager.IDatiIVAService")]
    public interface IDatiIVAService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_WhatTimeIsIt", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_WhatTimeIsItResponse")]
        System.DateTime DatiIVA_WhatTimeIsIt();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_WhatTimeIsIt", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_WhatTimeIsItResponse")]
        System.Threading.Tasks.Task<System.DateTime> DatiIVA_WhatTimeIsItAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ImportToSend", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ImportToSendResponse")]
        DatiIVA_ImportToSendResponse DatiIVA_ImportToSend(GarneRo.DatiIVAServiceManager.DatiIVA_ImportToSendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ImportToSend", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ImportToSendResponse")]
        System.Threading.Tasks.Task<GarneRo.DatiIVAServiceManager.DatiIVA_ImportToSendResponse> DatiIVA_ImportToSendAsync(GarneRo.DatiIVAServiceManager.DatiIVA_ImportToSendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ImportZipPackToSend", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ImportZipPackToSendResponse")]
        DatiIVA_ImportZipPackToSendResponse DatiIVA_ImportZipPackToSend(GarneRo.DatiIVAServiceManager.DatiIVA_ImportZipPackToSendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ImportZipPackToSend", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ImportZipPackToSendResponse")]
        System.Threading.Tasks.Task<GarneRo.DatiIVAServiceManager.DatiIVA_ImportZipPackToSendResponse> DatiIVA_ImportZipPackToSendAsync(GarneRo.DatiIVAServiceManager.DatiIVA_ImportZipPackToSendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ListByTimestamp", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ListByTimestampResponse")]
        DatiIVA_ListByTimestampResponse DatiIVA_ListByTimestamp(GarneRo.DatiIVAServiceManager.DatiIVA_ListByTimestampRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ListByTimestamp", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ListByTimestampResponse")]
        System.Threading.Tasks.Task<GarneRo.DatiIVAServiceManager.DatiIVA_ListByTimestampResponse> DatiIVA_ListByTimestampAsync(GarneRo.DatiIVAServiceManager.DatiIVA_ListByTimestampRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ListByFilter", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ListByFilterResponse")]
        DatiIVA_ListByFilterResponse DatiIVA_ListByFilter(GarneRo.DatiIVAServiceManager.DatiIVA_ListByFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_ListByFilter", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_ListByFilterResponse")]
        System.Threading.Tasks.Task<GarneRo.DatiIVAServiceManager.DatiIVA_ListByFilterResponse> DatiIVA_ListByFilterAsync(GarneRo.DatiIVAServiceManager.DatiIVA_ListByFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_GetStatusReport", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_GetStatusReportResponse")]
        DatiIVA_GetStatusReportResponse DatiIVA_GetStatusReport(GarneRo.DatiIVAServiceManager.DatiIVA_GetStatusReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_GetStatusReport", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_GetStatusReportResponse")]
        System.Threading.Tasks.Task<GarneRo.DatiIVAServiceManager.DatiIVA_GetStatusReportResponse> DatiIVA_GetStatusReportAsync(GarneRo.DatiIVAServiceManager.DatiIVA_GetStatusReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLink", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkResponse")]
        DatiIVA_GetDownloadLinkResponse DatiIVA_GetDownloadLink(GarneRo.DatiIVAServiceManager.DatiIVA_GetDownloadLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLink", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkResponse")]
        System.Threading.Tasks.Task<GarneRo.DatiIVAServiceManager.DatiIVA_GetDownloadLinkResponse> DatiIVA_GetDownloadLinkAsync(GarneRo.DatiIVAServiceManager.DatiIVA_GetDownloadLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkEvidence", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkEvidenceResponse")]
        DatiIVA_GetDownloadLinkEvidenceResponse DatiIVA_GetDownloadLinkEvidence(GarneRo.DatiIVAServiceManager.DatiIVA_GetDownloadLinkEvidenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkEvidence", ReplyAction="http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkEvidenceResponse")]
        System.Threading.Tasks.Task<GarneRo.DatiIVAServiceManager.DatiIVA_GetDownloadLinkEvidenceResponse> DatiIVA_GetDownloadLinkEvidenceAsync(GarneRo.DatiIVAServiceManager.DatiIVA_GetDownloadLinkEvidenceRequest request);
    }
}
