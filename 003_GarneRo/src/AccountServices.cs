using System;
using System.ServiceModel;
using GarneRo.AccountServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the account service at the base address.
    /// </summary>
    public class AccountServices : AccountServiceClient, IDisposable {

        internal AccountServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/AccountService.svc")) 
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
