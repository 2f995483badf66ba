/*
 * Creates the client for api/ExchangeService.svc under the given base address and closes or aborts
 * its channel when it is disposed.
 */
using System;
using GarneRo.ExchangeServiceManager;

namespace GarneRo {
    public class ExchangeServices : ExchangeServiceClient, IDisposable {

        internal ExchangeServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/ExchangeService.svc")) 
        { }

        public void Dispose() {

            ClientServices.CloseOrAbort(this);
        }
    }
}
