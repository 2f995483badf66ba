/*
 * Keeps one base address, gets access tokens through a TokenManager and hands out service clients
 * bound to that address. Initialize must run before the username or token methods, because they
 * use the TokenManager it creates. The main token is cached and fetched again only when it is
 * missing or past its expiry. Sub-user tokens are fetched on every call and never cached. Each
 * Initialize_ method returns a new client that the caller owns and must dispose.
 */
using System;
using GarneRo.AccountServiceManager;
using GarneRo.DatiIVAServiceManager;
using GarneRo.ExchangeServiceManager;
using GarneRo.InvoicesServiceManager;
using GarneRo.VendorServiceManager;

namespace GarneRo {
    public class ApiManager : IDisposable {
        private String _Address;
        private TokenManager _TokenManager;
        private String _Token;
        private DateTime? _TokenExpirationDate;

        public ApiManager(String address) {
            _Address = address;
        }

        public void Dispose() {

            if (_TokenManager != null)
                _TokenManager.Dispose();
        }

        public String GetUsername() {

            return _TokenManager.GetUsername();
        }

        public String GetAuthorizationToken() {

            // Example: a token fetched at 10:00 with a 3600-second lifetime is reused until 11:00,
            // and the first call after that fetches a new one.
            if (_Token == null || (_TokenExpirationDate.HasValue && DateTime.Now > _TokenExpirationDate.Value)) {

                DateTime expiration_date;
                _Token = _TokenManager.GetAuthorizationToken(out expiration_date);
                _TokenExpirationDate = expiration_date;
            }

            return _Token;
        }

        public String GetAuthorizationToken(String sub_username) {

            if (String.IsNullOrEmpty(sub_username))
                throw new ArgumentNullException("sub_username");

            DateTime expiration_date;
            return _TokenManager.GetAuthorizationToken(sub_username, out expiration_date);
        }

        public void Initialize(String client_id, String username, String password) {

            // Calling Initialize again disposes the old manager and clears the cached token and
            // expiry. This makes the next GetAuthorizationToken fetch with the new credentials
            // instead of returning the old user's token.
            if (_TokenManager != null)
                _TokenManager.Dispose();
            _TokenManager = new TokenManager(_Address, client_id, username, password);
            _Token = null;
            _TokenExpirationDate = null;
        }

        public AccountServices Initialize_AccountServices() {

            return new AccountServices(_Address);
        }

        public ExchangeServices Initialize_ExchangeServices() {

            return new ExchangeServices(_Address);
        }

        public InvoicesServices Initialize_InvoicesServices() {

            return new InvoicesServices(_Address);
        }

        public VendorServices Initialize_VendorServices() {

            return new VendorServices(_Address);
        }

        public DatiIVAServices Initialize_DatiIVAServices() {

            return new DatiIVAServices(_Address);
        }
    }
}
