using System;
using System.ServiceModel;
using GarneRo.InvoicesServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the invoices service.
    /// </summary>
    public class InvoicesServices : InvoicesServiceClient, IDisposable {

        internal InvoicesServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/InvoicesService.svc")) 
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
