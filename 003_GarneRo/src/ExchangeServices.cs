using System;
using System.ServiceModel;
using GarneRo.ExchangeServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the exchange service.
    /// </summary>
    public class ExchangeServices : ExchangeServiceClient, IDisposable {

        internal ExchangeServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/ExchangeService.svc")) 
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
