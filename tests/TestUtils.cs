/*
 * Gives integration tests a unique temporary folder, a loopback port and a running PlatformServer
 * with fixed client credentials and a collector key, plus builders for the invoice XML, PDF and
 * zip payloads the tests upload. Platform creates its received folder, picks a port, starts the
 * server on it and hands out ApiManager instances already initialized against that address.
 * Dispose stops the server.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torsaza.tests
{
    /// <summary>
    /// Test helpers: a temporary folder and a free port on 127.0.0.1.
    /// </summary>
    public static class TestUtils
    {
        public static string NewTempFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets its own
            // subfolder under a shared parent, which CreateDirectory also creates if missing.
            string folder = Path.Combine(Path.GetTempPath(), "torsaza-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static int FreePort()
        {
            // Port 0 makes the OS assign an unused port. The listener is stopped before returning,
            // so the port is only free, not reserved, until the server binds it; serial test
            // execution keeps other tests from taking it first.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

namespace torsaza.tests
{
    using System.Collections.Generic;
    using System.IO.Compression;
    using System.Text;
    using PlatformStandIn;

    /// <summary>
    /// The platform stand-in started on 127.0.0.1 for one test, and the documents the tests send.
    /// </summary>
    public class Platform : IDisposable
    {
        public const string ClientId = "client-1";
        public const string Username = "mario.rossi";
        public const string Password = "segreta";
        public const string CollectorKey = "COLL-1";

        public PlatformServer Server { get; private set; }
        public string Address { get { return Server.Settings.Address; } }
        public string ReceivedFolder { get; private set; }

        /// <summary>
        /// tokenSeconds is passed unchanged to the server's TokenSeconds setting and defaults to
        /// 3600.
        /// </summary>
        public Platform(int tokenSeconds = 3600)
        {
            ReceivedFolder = TestUtils.NewTempFolder();
            Server = PlatformServer.Start(new PlatformSettings
            {
                Address = string.Format("http://127.0.0.1:{0}/", TestUtils.FreePort()),
                ClientId = ClientId,
                Username = Username,
                Password = Password,
                ReceivedFolder = ReceivedFolder,
                CollectorKeys = new[] { CollectorKey },
                TokenSeconds = tokenSeconds,
            });
        }

        /// <summary>
        /// The password parameter lets a test initialize with a password other than the one the
        /// server was started with.
        /// </summary>
        public GarneRo.ApiManager NewApiManager(string password = Password)
        {
            GarneRo.ApiManager manager = new GarneRo.ApiManager(Address);
            manager.Initialize(ClientId, Username, password);
            return manager;
        }

        public void Dispose()
        {
            Server.Dispose();
        }

        /// <summary>
        /// numero fills Numero, cedente fills the supplier's IdCodice and name, and cessionario
        /// fills the customer's IdCodice, CodiceFiscale and name.
        /// </summary>
        public static byte[] Fattura(string numero, string cedente, string cessionario)
        {
            return Encoding.UTF8.GetBytes(string.Format(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><p:FatturaElettronica xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\" versione=\"FPR12\">" +
                "<FatturaElettronicaHeader><CedentePrestatore><DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>{1}</IdCodice></IdFiscaleIVA>" +
                "<Anagrafica><Denominazione>Fornitore {1} srl</Denominazione></Anagrafica></DatiAnagrafici></CedentePrestatore>" +
                "<CessionarioCommittente><DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>{2}</IdCodice></IdFiscaleIVA><CodiceFiscale>{2}</CodiceFiscale>" +
                "<Anagrafica><Denominazione>Cliente {2} spa</Denominazione></Anagrafica></DatiAnagrafici></CessionarioCommittente></FatturaElettronicaHeader>" +
                "<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa><Data>2024-01-31</Data>" +
                "<Numero>{0}</Numero><ImportoTotaleDocumento>122.00</ImportoTotaleDocumento></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>",
                numero, cedente, cessionario));
        }

        /// <summary>
        /// Holds only a PDF header line and an end marker.
        /// </summary>
        public static byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n");

        /// <summary>
        /// Each entry pairs a name with its bytes, and the archive itself is built by
        /// Documents.Zip.
        /// </summary>
        public static byte[] Zip(params KeyValuePair<string, byte[]>[] files)
        {
            return Documents.Zip(files);
        }

        public static KeyValuePair<string, byte[]> Entry(string name, byte[] bytes)
        {
            return new KeyValuePair<string, byte[]>(name, bytes);
        }
    }
}
