// STAND-IN: the e-invoicing platform's token endpoint, download links and store, in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using GarneRo.DatiIVAServiceManager;
using GarneRo.InvoicesServiceManager;

namespace PlatformStandIn
{
    public class PlatformSettings
    {
        public string Address { get; set; }
        public string ClientId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>FatturaPA files of the received invoices; those under its "imported" subfolder are kept only for archiving.</summary>
        public string ReceivedFolder { get; set; }
        public string[] CollectorKeys { get; set; }
        public int TokenSeconds { get; set; }
    }

    /// <summary>
    /// A stored document: the invoice or VAT communication, its source bytes and its attachments.
    /// </summary>
    public class StoredInvoice
    {
        public Invoice Invoice;
        public byte[] Source;
        public Dictionary<string, byte[]> Attachments = new Dictionary<string, byte[]>();
    }

    public class StoredDatiIVA
    {
        public DatiIVA DatiIVA;
        public byte[] Source;
    }

    public class PlatformServer : IDisposable
    {
        public PlatformSettings Settings { get; private set; }
        public List<StoredInvoice> Sent = new List<StoredInvoice>();
        public List<StoredDatiIVA> VatData = new List<StoredDatiIVA>();
        /// <summary>Lines of the log exchange (Account_SendLogExchange) and of the imported packs.</summary>
        public List<string> LogExchange = new List<string>();
        public List<string[]> Packs = new List<string[]>();

        private Dictionary<string, KeyValuePair<string, DateTime>> _Tokens = new Dictionary<string, KeyValuePair<string, DateTime>>();
        private Dictionary<string, Func<KeyValuePair<string, byte[]>>> _Downloads = new Dictionary<string, Func<KeyValuePair<string, byte[]>>>();
        private HttpListener _Listener;
        private List<ServiceHost> _Hosts = new List<ServiceHost>();

        public static PlatformServer Start(PlatformSettings settings)
        {
            if (!settings.Address.EndsWith("/"))
                settings.Address += "/";
            PlatformServer server = new PlatformServer { Settings = settings };
            // Under Mono each service host keeps pool threads waiting for requests: more threads
            // are kept ready, so that the first requests don't wait seconds for the pool to grow.
            int workers, ports;
            ThreadPool.GetMinThreads(out workers, out ports);
            ThreadPool.SetMinThreads(Math.Max(workers, 64), Math.Max(ports, 64));

            server._Listener = new HttpListener();
            foreach (string page in new[] { "GetToken.aspx", "Download.aspx", "Login.aspx" })
                server._Listener.Prefixes.Add(settings.Address + "api/" + page + "/");
            server._Listener.Start();
            new Thread(server.Listen) { IsBackground = true }.Start();

            server.Host(typeof(IAccountService), new AccountService(server), "AccountService.svc");
            server.Host(typeof(IExchangeService), new ExchangeService(server), "ExchangeService.svc");
            server.Host(typeof(IInvoicesService), new InvoicesService(server), "InvoicesService.svc");
            server.Host(typeof(IDatiIVAService), new DatiIVAService(server), "DatiIVAService.svc");
            server.Host(typeof(IVendorService), new VendorService(server), "VendorService.svc");
            return server;
        }

        private void Host(Type contract, object service, string name)
        {
            ServiceHost host = new ServiceHost(service, new Uri(Settings.Address + "api/" + name));
            // Mono sends a FaultException's message only with the exception details.
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().IncludeExceptionDetailInFaults = true;
            host.AddServiceEndpoint(contract, new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact, MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = { MaxArrayLength = int.MaxValue, MaxStringContentLength = int.MaxValue } }, "");
            host.Open();
            _Hosts.Add(host);
        }

        public void Dispose()
        {
            foreach (ServiceHost host in _Hosts)
                host.Close();
            _Listener.Close();
        }

        #region Tokens
        /// <summary>The user (or "user/sub_user") the token was given to; an unknown or expired token faults.</summary>
        public string Authorize(string token)
        {
            lock (this)
            {
                KeyValuePair<string, DateTime> owner;
                if (token == null || !_Tokens.TryGetValue(token, out owner) || owner.Value < DateTime.Now)
                    throw new FaultException("Token Ivalid: token sconosciuto o scaduto");
                return owner.Key;
            }
        }

        private Dictionary<string, object> GetToken(HttpListenerRequest request)
        {
            Dictionary<string, string> form = new StreamReader(request.InputStream).ReadToEnd().Split('&')
                .Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => Uri.UnescapeDataString(p[0].Replace('+', ' ')), p => Uri.UnescapeDataString(p[1].Replace('+', ' ')));
            string client_id, password, sub_username;
            form.TryGetValue("client_id", out client_id);
            form.TryGetValue("password", out password);
            form.TryGetValue("sub_username", out sub_username);

            if (client_id != Settings.ClientId || request.QueryString["username"] != Settings.Username || password != Settings.Password)
                return new Dictionary<string, object> { { "error", "invalid_grant" }, { "error_message", "Credenziali non valide" } };

            string token = Guid.NewGuid().ToString("N");
            lock (this)
                _Tokens[token] = new KeyValuePair<string, DateTime>(
                    Settings.Username + (string.IsNullOrEmpty(sub_username) ? "" : "/" + sub_username),
                    DateTime.Now.AddSeconds(Settings.TokenSeconds));
            return new Dictionary<string, object> { { "access_token", token }, { "expires_in", Settings.TokenSeconds } };
        }
        #endregion

        #region Links
        /// <summary>A link on the stand-in that returns the file made by content: its name and bytes.</summary>
        public string AddDownload(Func<KeyValuePair<string, byte[]>> content)
        {
            string id = Guid.NewGuid().ToString("N");
            lock (this)
                _Downloads[id] = content;
            return Settings.Address + "api/Download.aspx?id=" + id;
        }

        private void Listen()
        {
            while (_Listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _Listener.GetContext(); }
                catch (Exception) { return; }

                try
                {
                    string page = context.Request.Url.AbsolutePath.TrimEnd('/');
                    byte[] body;
                    if (page.EndsWith("/GetToken.aspx"))
                    {
                        body = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(GetToken(context.Request)));
                        context.Response.ContentType = "application/json";
                    }
                    else if (page.EndsWith("/Login.aspx"))
                    {
                        body = Encoding.UTF8.GetBytes(string.Format("<html><body>Accesso alla piattaforma: {0}</body></html>",
                            WebUtility.HtmlEncode(Authorize(context.Request.QueryString["token"]))));
                        context.Response.ContentType = "text/html";
                    }
                    else
                    {
                        Func<KeyValuePair<string, byte[]>> content;
                        lock (this)
                            _Downloads.TryGetValue(context.Request.QueryString["id"] ?? "", out content);
                        if (content == null)
                            throw new FileNotFoundException("Link sconosciuto");
                        KeyValuePair<string, byte[]> file = content();
                        body = file.Value ?? new byte[0];
                        if (body.Length > 0)
                            context.Response.AddHeader("Content-Disposition", "attachment; filename=" + file.Key);
                    }
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = ex is FileNotFoundException ? 404 : ex is FaultException ? 401 : 500;
                    byte[] body = Encoding.UTF8.GetBytes(ex.Message);
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                context.Response.Close();
            }
        }
        #endregion
    }
}
