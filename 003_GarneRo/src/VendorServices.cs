using System;
using GarneRo.VendorServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the vendor service.
    /// </summary>
    public class VendorServices : VendorServiceClient, IDisposable {

        internal VendorServices(String address) : base(
            IClientServices.CreateBinding(address),
            IClientServices.CreateEndpoint(address, "api/VendorService.svc")) 
        { }

        /// <summary>
        /// Close can throw if the channel is faulted.
        /// </summary>
        public void Dispose() {

            Close();
        }
    }
}
