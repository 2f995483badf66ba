namespace GarneRo.ExchangeServiceManager {
    using System.Diagnostics;
    using System.ServiceModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExchangeServiceClient : System.ServiceModel.ClientBase<GarneRo.ExchangeServiceManager.IExchangeService>, GarneRo.ExchangeServiceManager.IExchangeService {
        
        public ExchangeServiceClient() {
        }
        
        public ExchangeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ExchangeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ExchangeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ImportXMLToSend(GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendRequest request) {
            return base.Channel.Exchange_ImportXMLToSend(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState Exchange_ImportXMLToSend(string token, byte[] input_bytes, string filename, bool please_validate) {
            GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendRequestBody();
            inValue.Body.token = token;
            inValue.Body.input_bytes = input_bytes;
            inValue.Body.filename = filename;
            inValue.Body.please_validate = please_validate;
            GarneRo.ExchangeServiceManager.Exchange_ImportXMLToSendResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ImportXMLToSend(inValue);
            return retVal.Body.Exchange_ImportXMLToSendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ImportZipXMLPackToSend(GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendRequest request) {
            return base.Channel.Exchange_ImportZipXMLPackToSend(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState[] Exchange_ImportZipXMLPackToSend(string token, byte[] zip_bytes, bool please_validate) {
            GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendRequestBody();
            inValue.Body.token = token;
            inValue.Body.zip_bytes = zip_bytes;
            inValue.Body.please_validate = please_validate;
            GarneRo.ExchangeServiceManager.Exchange_ImportZipXMLPackToSendResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ImportZipXMLPackToSend(inValue);
            return retVal.Body.Exchange_ImportZipXMLPackToSendResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ImportPDFToConvert(GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertRequest request) {
            return base.Channel.Exchange_ImportPDFToConvert(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState Exchange_ImportPDFToConvert(string token, byte[] input_bytes, string filename, bool please_validate) {
            GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertRequestBody();
            inValue.Body.token = token;
            inValue.Body.input_bytes = input_bytes;
            inValue.Body.filename = filename;
            inValue.Body.please_validate = please_validate;
            GarneRo.ExchangeServiceManager.Exchange_ImportPDFToConvertResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ImportPDFToConvert(inValue);
            return retVal.Body.Exchange_ImportPDFToConvertResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ImportZipPDFToConvert(GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertRequest request) {
            return base.Channel.Exchange_ImportZipPDFToConvert(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState[] Exchange_ImportZipPDFToConvert(string token, byte[] zip_bytes, bool please_validate) {
            GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertRequestBody();
            inValue.Body.token = token;
            inValue.Body.zip_bytes = zip_bytes;
            inValue.Body.please_validate = please_validate;
            GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToConvertResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ImportZipPDFToConvert(inValue);
            return retVal.Body.Exchange_ImportZipPDFToConvertResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ImportPDFToCollector(GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorRequest request) {
            return base.Channel.Exchange_ImportPDFToCollector(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState Exchange_ImportPDFToCollector(string token, byte[] input_bytes, string filename, string collector_key) {
            GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorRequestBody();
            inValue.Body.token = token;
            inValue.Body.input_bytes = input_bytes;
            inValue.Body.filename = filename;
            inValue.Body.collector_key = collector_key;
            GarneRo.ExchangeServiceManager.Exchange_ImportPDFToCollectorResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ImportPDFToCollector(inValue);
            return retVal.Body.Exchange_ImportPDFToCollectorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ImportZipPDFToCollector(GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorRequest request) {
            return base.Channel.Exchange_ImportZipPDFToCollector(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState[] Exchange_ImportZipPDFToCollector(string token, byte[] zip_bytes, string collector_key) {
            GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorRequestBody();
            inValue.Body.token = token;
            inValue.Body.zip_bytes = zip_bytes;
            inValue.Body.collector_key = collector_key;
            GarneRo.ExchangeServiceManager.Exchange_ImportZipPDFToCollectorResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ImportZipPDFToCollector(inValue);
            return retVal.Body.Exchange_ImportZipPDFToCollectorResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ImportZipOnlyToConserve(GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveRequest request) {
            return base.Channel.Exchange_ImportZipOnlyToConserve(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState[] Exchange_ImportZipOnlyToConserve(string token, byte[] zip_bytes, bool skip_errors) {
            GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveRequestBody();
            inValue.Body.token = token;
            inValue.Body.zip_bytes = zip_bytes;
            inValue.Body.skip_errors = skip_errors;
            GarneRo.ExchangeServiceManager.Exchange_ImportZipOnlyToConserveResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ImportZipOnlyToConserve(inValue);
            return retVal.Body.Exchange_ImportZipOnlyToConserveResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ValidateXMLResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ValidateXML(GarneRo.ExchangeServiceManager.Exchange_ValidateXMLRequest request) {
            return base.Channel.Exchange_ValidateXML(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState Exchange_ValidateXML(string client_id, byte[] input_bytes, string filename) {
            GarneRo.ExchangeServiceManager.Exchange_ValidateXMLRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ValidateXMLRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ValidateXMLRequestBody();
            inValue.Body.client_id = client_id;
            inValue.Body.input_bytes = input_bytes;
            inValue.Body.filename = filename;
            GarneRo.ExchangeServiceManager.Exchange_ValidateXMLResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ValidateXML(inValue);
            return retVal.Body.Exchange_ValidateXMLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackResponse GarneRo.ExchangeServiceManager.IExchangeService.Exchange_ValidateZipXMLPack(GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackRequest request) {
            return base.Channel.Exchange_ValidateZipXMLPack(request);
        }
        
        public GarneRo.ExchangeServiceManager.ExchangeState[] Exchange_ValidateZipXMLPack(string client_id, byte[] zip_bytes) {
            GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackRequest inValue = new GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackRequest();
            inValue.Body = new GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackRequestBody();
            inValue.Body.client_id = client_id;
            inValue.Body.zip_bytes = zip_bytes;
            GarneRo.ExchangeServiceManager.Exchange_ValidateZipXMLPackResponse retVal = ((GarneRo.ExchangeServiceManager.IExchangeService)(this)).Exchange_ValidateZipXMLPack(inValue);
            return retVal.Body.Exchange_ValidateZipXMLPackResult;
        }
    }
}
