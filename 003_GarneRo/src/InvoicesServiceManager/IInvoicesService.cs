namespace GarneRo.InvoicesServiceManager {
    using System.Runtime.Serialization;
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadRequestType", Namespace="http://tempuri.org/")]
    public enum DownloadRequestType : int     {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XML = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        XMLunsigned = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PdfADE = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PdfTeldavikSimple = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PdfAssoSoftware = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PdfAssoSoftwareTSC = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AttachmentsPack = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EvidencesPack = 7,
        // Non inviato dal servizio: formato non impostato
        NotSet = -1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="InvoicesServiceManager.IInvoicesService")]
    public interface IInvoicesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListReceived", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListReceivedResponse")]
        Invoices_ListReceivedResponse Invoices_ListReceived(Invoices_ListReceivedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListReceivedByTimestamp", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListReceivedByTimestampResponse")]
        Invoices_ListReceivedByTimestampResponse Invoices_ListReceivedByTimestamp(Invoices_ListReceivedByTimestampRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListReceivedByFilter", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListReceivedByFilterResponse")]
        Invoices_ListReceivedByFilterResponse Invoices_ListReceivedByFilter(Invoices_ListReceivedByFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListSent", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListSentResponse")]
        Invoices_ListSentResponse Invoices_ListSent(Invoices_ListSentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListSentByTimestamp", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListSentByTimestampResponse")]
        Invoices_ListSentByTimestampResponse Invoices_ListSentByTimestamp(Invoices_ListSentByTimestampRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListSentByFilename", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListSentByFilenameResponse")]
        Invoices_ListSentByFilenameResponse Invoices_ListSentByFilename(Invoices_ListSentByFilenameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListSentByInvoiceKey", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListSentByInvoiceKeyResponse")]
        Invoices_ListSentByInvoiceKeyResponse Invoices_ListSentByInvoiceKey(Invoices_ListSentByInvoiceKeyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_ListSentByFilter", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_ListSentByFilterResponse")]
        Invoices_ListSentByFilterResponse Invoices_ListSentByFilter(Invoices_ListSentByFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_GetStatusReport", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_GetStatusReportResponse")]
        Invoices_GetStatusReportResponse Invoices_GetStatusReport(Invoices_GetStatusReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_GetPasvReport", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_GetPasvReportResponse")]
        Invoices_GetPasvReportResponse Invoices_GetPasvReport(Invoices_GetPasvReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_GetConservationReport", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_GetConservationReportResponse")]
        Invoices_GetConservationReportResponse Invoices_GetConservationReport(Invoices_GetConservationReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_GetConservationProtocol", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_GetConservationProtocolResponse")]
        Invoices_GetConservationProtocolResponse Invoices_GetConservationProtocol(Invoices_GetConservationProtocolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_SetFlagRead", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_SetFlagReadResponse")]
        Invoices_SetFlagReadResponse Invoices_SetFlagRead(Invoices_SetFlagReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_SetConservationProtocol", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_SetConservationProtocolResponse")]
        Invoices_SetConservationProtocolResponse Invoices_SetConservationProtocol(Invoices_SetConservationProtocolRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_SetAcceptRejectPA", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_SetAcceptRejectPAResponse")]
        Invoices_SetAcceptRejectPAResponse Invoices_SetAcceptRejectPA(Invoices_SetAcceptRejectPARequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_GetDownloadLink", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_GetDownloadLinkResponse")]
        Invoices_GetDownloadLinkResponse Invoices_GetDownloadLink(Invoices_GetDownloadLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInvoicesService/Invoices_WhatTimeIsIt", ReplyAction="http://tempuri.org/IInvoicesService/Invoices_WhatTimeIsItResponse")]
        System.DateTime Invoices_WhatTimeIsIt();
    }
}
