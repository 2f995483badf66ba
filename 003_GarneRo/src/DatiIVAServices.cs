using System;
using GarneRo.DatiIVAServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the VAT data service.
    /// </summary>
    public class DatiIVAServices : DatiIVAServiceClient, IDisposable {

        internal DatiIVAServices(String address) : base(
            IClientServices.CreateBinding(address),
            IClientServices.CreateEndpoint(address, "api/DatiIVAService.svc")) 
        { }

        /// <summary>
        /// Close can throw if the channel is faulted.
        /// </summary>
        public void Dispose() {

            Close();
        }
    }
}
