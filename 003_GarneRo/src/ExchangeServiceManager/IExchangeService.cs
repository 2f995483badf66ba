namespace GarneRo.ExchangeServiceManager {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ExchangeServiceManager.IExchangeService")]
    public interface IExchangeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ImportXMLToSend", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ImportXMLToSendResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendResponse Exchange_ImportXMLToSend(GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ImportZipXMLPackToSend", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ImportZipXMLPackToSendResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendResponse Exchange_ImportZipXMLPackToSend(GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ImportPDFToConvert", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ImportPDFToConvertResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertResponse Exchange_ImportPDFToConvert(GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToConvert", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToConvertResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertResponse Exchange_ImportZipPDFToConvert(GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ImportPDFToCollector", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ImportPDFToCollectorResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorResponse Exchange_ImportPDFToCollector(GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToCollector", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToCollectorResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorResponse Exchange_ImportZipPDFToCollector(GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ImportZipOnlyToConserve", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ImportZipOnlyToConserveResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveResponse Exchange_ImportZipOnlyToConserve(GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ValidateXML", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ValidateXMLResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ValidateXMLResponse Exchange_ValidateXML(GarneRo.ExchangeServiceManager.Exchange_ValidateXMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExchangeService/Exchange_ValidateZipXMLPack", ReplyAction="http://tempuri.org/IExchangeService/Exchange_ValidateZipXMLPackResponse")]
        GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackResponse Exchange_ValidateZipXMLPack(GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackRequest request);
    }
}
