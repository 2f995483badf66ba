/*
 * Builds the account service client from a base address, using the binding and endpoint from
 * ClientServices, and closes or aborts its channel on Dispose.
 */
using System;
using System.ServiceModel;
using GarneRo.AccountServiceManager;

namespace GarneRo {
    public class AccountServices : AccountServiceClient, IDisposable {

        internal AccountServices(String address) : base(
            ClientServices.CreateBinding(address),
            ClientServices.CreateEndpoint(address, "api/AccountService.svc")) 
        { }

        public void Dispose() {

            ClientServices.CloseOrAbort(this);
        }
    }
}
