/*
 * Creates the client for api/VendorService.svc under the given base address and closes or aborts
 * its channel when it is disposed.
 */
using System;
using GarneRo.VendorServiceManager;

namespace GarneRo {
    public class VendorServices : VendorServiceClient, IDisposable {

        internal VendorServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/VendorService.svc")) 
        { }

        public void Dispose() {

            ClientServices.CloseOrAbort(this);
        }
    }
}
