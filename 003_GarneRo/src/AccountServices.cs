using System;
using System.ServiceModel;
using GarneRo.AccountServiceManager;

namespace GarneRo {
    /// <summary>
    /// SOAP client for the account service at the base address.
    /// </summary>
    public class AccountServices : AccountServiceClient, IDisposable {

        internal AccountServices(String address) : base(
            IClientServices.CreateBinding(address),
            IClientServices.CreateEndpoint(address, "api/AccountService.svc")) 
        { }

        /// <summary>
        /// Close can throw if the channel is faulted.
        /// </summary>
        public void Dispose() {

            Close();
        }
    }
}
