/*
 * Builds the WCF binding and endpoint shared by the service client wrappers and shuts down their
 * channels. Both builders throw on a null or empty address, so a client's constructor fails before
 * any call is made.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace GarneRo {
    public static class ClientServices {
        public static EndpointAddress CreateEndpoint(String address, String name) {
        
            if (!String.IsNullOrEmpty(address))
                return new EndpointAddress(new Uri(address +
                    (!address.EndsWith("/") ? "/" : "") + name),
                    new DnsEndpointIdentity("localhost"));

            throw new Exception("IServices - Enable to find 'Address' property");
        }

        public static Binding CreateBinding(String address) {

            if (!String.IsNullOrEmpty(address)) {

                // Uses transport security when the address contains "https" and none otherwise.
                // Message size and reader quotas are raised to Int32.MaxValue so large replies are
                // not rejected, and sends time out after ten minutes.
                return new BasicHttpBinding() {
                    Security = {
                        Mode = address.Contains("https") ?
                        BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None
                    },
                    MaxReceivedMessageSize = Int32.MaxValue,
                    ReaderQuotas = {
                        MaxDepth = Int32.MaxValue,
                        MaxStringContentLength = Int32.MaxValue,
                        MaxNameTableCharCount = Int32.MaxValue,
                        MaxArrayLength = Int32.MaxValue,
                        MaxBytesPerRead = Int32.MaxValue
                    },
                    SendTimeout = new TimeSpan(0, 10, 0)
                };
            }

            throw new Exception("IServices - Enable to find 'Address' property");
        }

        /// <summary>
        /// A faulted channel is aborted, since Close would throw there and hide the call's error.
        /// </summary>
        public static void CloseOrAbort(ICommunicationObject client) {

            if (client.State == CommunicationState.Faulted)
                client.Abort();
            else
                client.Close();
        }
    }
}
