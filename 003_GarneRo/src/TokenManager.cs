/*
 * Gets access tokens by POSTing credentials to GetToken.aspx under the base address and parsing
 * the JSON reply. The URL and body parameters are built once in the constructor and reused; each
 * call changes only the optional sub_username entry. A reply without an error key gives the
 * access_token and an expiry taken from expires_in. A reply with an error key throws with the
 * error code and message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using dev.core.utils.web;

namespace GarneRo {
    internal class TokenManager : IDisposable {
        private Uri _RequestURL;
        private Dictionary<String, String> _RequestParameters;
        private String _Username;

        public TokenManager(String address, String client_id, String username, String password) {

            _Username = username;
            // Username goes in the query string, escaped; client_id and password go in the POST
            // body.
            _RequestURL = new Uri(address + 
                (!address.EndsWith("/") ? "/" : "") + "api/GetToken.aspx?username=" + Uri.EscapeDataString(username));

            _RequestParameters = new Dictionary<String, String>();
            _RequestParameters.Add("client_id", client_id);
            _RequestParameters.Add("password", password);
        }

        public String GetAuthorizationToken(out DateTime expiration_date) {

            return GetAuthorizationToken(null, out expiration_date);
        }

        public String GetAuthorizationToken(String sub_username, out DateTime expiration_date) {

            // The dictionary is shared across calls, so removing this entry first stops a previous
            // sub-user from leaking into a plain request. It also keeps Add from throwing on a
            // duplicate key.
            _RequestParameters.Remove("sub_username");
            if (!String.IsNullOrEmpty(sub_username)) {
                _RequestParameters.Add("sub_username", sub_username);
            }

            Dictionary<String, Object> response = HttpUtils.JsonDeserializeObject(
                HttpUtils.HttpWebRequestPOST(_RequestURL.ToString(), _RequestParameters), Encoding.UTF8);

            if (!response.ContainsKey("error")) {

                Int32 expires_in = (Int32) response["expires_in"];
                // Example: expires_in of 3600 read at 10:00 gives an expiry of 11:00 local time.
                expiration_date = DateTime.Now.AddSeconds(expires_in);
                return response["access_token"].ToString();
            }
            else
                throw new Exception(String.Format("[{0}] {1}",
                    response["error"], response["error_message"]));
        }

        public String GetUsername() {

            return _Username;
        }

        public void Dispose() 
        { }
    }
}
