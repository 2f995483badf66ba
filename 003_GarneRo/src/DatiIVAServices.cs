using System;
using System.ServiceModel;
using GarneRo.DatiIVAServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the VAT data service.
    /// </summary>
    public class DatiIVAServices : DatiIVAServiceClient, IDisposable {

        internal DatiIVAServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/DatiIVAService.svc")) 
        { }

        /// <summary>
        /// A faulted channel is aborted, since Close would throw there and hide the call's error.
        /// </summary>
        public void Dispose() {

            if (State == CommunicationState.Faulted)
                Abort();
            else
                Close();
        }
    }
}
