/*
 * Creates the client for api/DatiIVAService.svc under the given base address and closes or aborts
 * its channel when it is disposed.
 */
using System;
using GarneRo.DatiIVAServiceManager;

namespace GarneRo {
    public class DatiIVAServices : DatiIVAServiceClient, IDisposable {

        internal DatiIVAServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/DatiIVAService.svc")) 
        { }

        public void Dispose() {

            ClientServices.CloseOrAbort(this);
        }
    }
}
