using System;
using GarneRo.InvoicesServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the invoices service.
    /// </summary>
    public class InvoicesServices : InvoicesServiceClient, IDisposable {

        internal InvoicesServices(String address) : base(
            IClientServices.CreateBinding(address),
            IClientServices.CreateEndpoint(address, "api/InvoicesService.svc")) 
        { }

        /// <summary>
        /// Close can throw if the channel is faulted.
        /// </summary>
        public void Dispose() {

            Close();
        }
    }
}
