using System;
using GarneRo.ExchangeServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the exchange service.
    /// </summary>
    public class ExchangeServices : ExchangeServiceClient, IDisposable {

        internal ExchangeServices(String address) : base(
            IClientServices.CreateBinding(address),
            IClientServices.CreateEndpoint(address, "api/ExchangeService.svc")) 
        { }

        /// <summary>
        /// Close can throw if the channel is faulted.
        /// </summary>
        public void Dispose() {

            Close();
        }
    }
}
