/*
 * Creates the client for api/InvoicesService.svc under the given base address and closes or aborts
 * its channel when it is disposed.
 */
using System;
using GarneRo.InvoicesServiceManager;

namespace GarneRo {
    public class InvoicesServices : InvoicesServiceClient, IDisposable {

        internal InvoicesServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/InvoicesService.svc")) 
        { }

        public void Dispose() {

            ClientServices.CloseOrAbort(this);
        }
    }
}
