using System;
using System.ServiceModel;
using GarneRo.VendorServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the vendor service.
    /// </summary>
    public class VendorServices : VendorServiceClient, IDisposable {

        internal VendorServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/VendorService.svc")) 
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
