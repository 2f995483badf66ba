// STAND-IN: the five SOAP services of the e-invoicing platform, holding only the operations that
// the program's tasks call, built on 003_GarneRo's own message contracts and data classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using GarneRo.AccountServiceManager;
using GarneRo.DatiIVAServiceManager;
using GarneRo.ExchangeServiceManager;
using GarneRo.InvoicesServiceManager;
using GarneRo.VendorServiceManager;
using ExchangeState = GarneRo.ExchangeServiceManager.ExchangeState;
using DatiIVAExchangeState = GarneRo.DatiIVAServiceManager.ExchangeState;

namespace PlatformStandIn
{
    [ServiceContract(Name = "IAccountService", Namespace = "http://tempuri.org/")]
    public interface IAccountService
    {
        [OperationContract(Action = "http://tempuri.org/IAccountService/Account_GetUserData", ReplyAction = "http://tempuri.org/IAccountService/Account_GetUserDataResponse")]
        AccountProfile Account_GetUserData(string token);

        [OperationContract(Action = "http://tempuri.org/IAccountService/Account_GetLoginLink", ReplyAction = "http://tempuri.org/IAccountService/Account_GetLoginLinkResponse")]
        string Account_GetLoginLink(string token);

        [OperationContract(Action = "http://tempuri.org/IAccountService/Account_SendLogExchange", ReplyAction = "http://tempuri.org/IAccountService/Account_SendLogExchangeResponse")]
        void Account_SendLogExchange(string token, int operation, string message, string filename, bool sendmail);
    }

    [ServiceContract(Name = "IExchangeService", Namespace = "http://tempuri.org/")]
    public interface IExchangeService
    {
        [OperationContract(Action = "http://tempuri.org/IExchangeService/Exchange_ImportZipXMLPackToSend", ReplyAction = "http://tempuri.org/IExchangeService/Exchange_ImportZipXMLPackToSendResponse")]
        Exchange_ImportZipXMLPackToSendResponse Exchange_ImportZipXMLPackToSend(Exchange_ImportZipXMLPackToSendRequest request);

        [OperationContract(Action = "http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToConvert", ReplyAction = "http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToConvertResponse")]
        Exchange_ImportZipPDFToConvertResponse Exchange_ImportZipPDFToConvert(Exchange_ImportZipPDFToConvertRequest request);

        [OperationContract(Action = "http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToCollector", ReplyAction = "http://tempuri.org/IExchangeService/Exchange_ImportZipPDFToCollectorResponse")]
        Exchange_ImportZipPDFToCollectorResponse Exchange_ImportZipPDFToCollector(Exchange_ImportZipPDFToCollectorRequest request);

        [OperationContract(Action = "http://tempuri.org/IExchangeService/Exchange_ImportZipOnlyToConserve", ReplyAction = "http://tempuri.org/IExchangeService/Exchange_ImportZipOnlyToConserveResponse")]
        Exchange_ImportZipOnlyToConserveResponse Exchange_ImportZipOnlyToConserve(Exchange_ImportZipOnlyToConserveRequest request);
    }

    [ServiceContract(Name = "IInvoicesService", Namespace = "http://tempuri.org/")]
    public interface IInvoicesService
    {
        [OperationContract(Action = "http://tempuri.org/IInvoicesService/Invoices_WhatTimeIsIt", ReplyAction = "http://tempuri.org/IInvoicesService/Invoices_WhatTimeIsItResponse")]
        DateTime Invoices_WhatTimeIsIt();

        [OperationContract(Action = "http://tempuri.org/IInvoicesService/Invoices_ListSentByTimestamp", ReplyAction = "http://tempuri.org/IInvoicesService/Invoices_ListSentByTimestampResponse")]
        Invoices_ListSentByTimestampResponse Invoices_ListSentByTimestamp(Invoices_ListSentByTimestampRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoicesService/Invoices_ListReceivedByTimestamp", ReplyAction = "http://tempuri.org/IInvoicesService/Invoices_ListReceivedByTimestampResponse")]
        Invoices_ListReceivedByTimestampResponse Invoices_ListReceivedByTimestamp(Invoices_ListReceivedByTimestampRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoicesService/Invoices_GetDownloadLink", ReplyAction = "http://tempuri.org/IInvoicesService/Invoices_GetDownloadLinkResponse")]
        Invoices_GetDownloadLinkResponse Invoices_GetDownloadLink(Invoices_GetDownloadLinkRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoicesService/Invoices_GetStatusReport", ReplyAction = "http://tempuri.org/IInvoicesService/Invoices_GetStatusReportResponse")]
        Invoices_GetStatusReportResponse Invoices_GetStatusReport(Invoices_GetStatusReportRequest request);

        [OperationContract(Action = "http://tempuri.org/IInvoicesService/Invoices_GetPasvReport", ReplyAction = "http://tempuri.org/IInvoicesService/Invoices_GetPasvReportResponse")]
        Invoices_GetPasvReportResponse Invoices_GetPasvReport(Invoices_GetPasvReportRequest request);
    }

    [ServiceContract(Name = "IDatiIVAService", Namespace = "http://tempuri.org/")]
    public interface IDatiIVAService
    {
        [OperationContract(Action = "http://tempuri.org/IDatiIVAService/DatiIVA_WhatTimeIsIt", ReplyAction = "http://tempuri.org/IDatiIVAService/DatiIVA_WhatTimeIsItResponse")]
        DateTime DatiIVA_WhatTimeIsIt();

        [OperationContract(Action = "http://tempuri.org/IDatiIVAService/DatiIVA_ImportZipPackToSend", ReplyAction = "http://tempuri.org/IDatiIVAService/DatiIVA_ImportZipPackToSendResponse")]
        DatiIVA_ImportZipPackToSendResponse DatiIVA_ImportZipPackToSend(DatiIVA_ImportZipPackToSendRequest request);

        [OperationContract(Action = "http://tempuri.org/IDatiIVAService/DatiIVA_ListByTimestamp", ReplyAction = "http://tempuri.org/IDatiIVAService/DatiIVA_ListByTimestampResponse")]
        DatiIVA_ListByTimestampResponse DatiIVA_ListByTimestamp(DatiIVA_ListByTimestampRequest request);

        [OperationContract(Action = "http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkEvidence", ReplyAction = "http://tempuri.org/IDatiIVAService/DatiIVA_GetDownloadLinkEvidenceResponse")]
        DatiIVA_GetDownloadLinkEvidenceResponse DatiIVA_GetDownloadLinkEvidence(DatiIVA_GetDownloadLinkEvidenceRequest request);

        [OperationContract(Action = "http://tempuri.org/IDatiIVAService/DatiIVA_GetStatusReport", ReplyAction = "http://tempuri.org/IDatiIVAService/DatiIVA_GetStatusReportResponse")]
        DatiIVA_GetStatusReportResponse DatiIVA_GetStatusReport(DatiIVA_GetStatusReportRequest request);
    }

    [ServiceContract(Name = "IVendorService", Namespace = "http://tempuri.org/")]
    public interface IVendorService
    {
        [OperationContract(Action = "http://tempuri.org/IVendorService/Userdata_GetPackReport", ReplyAction = "http://tempuri.org/IVendorService/Userdata_GetPackReportResponse")]
        Userdata_GetPackReportResponse Userdata_GetPackReport(Userdata_GetPackReportRequest request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AccountService : IAccountService
    {
        private PlatformServer _Server;
        public AccountService(PlatformServer server) { _Server = server; }

        public AccountProfile Account_GetUserData(string token)
        {
            return new AccountProfile { Username = _Server.Authorize(token), CustomerFullname = _Server.Settings.Username };
        }

        public string Account_GetLoginLink(string token)
        {
            _Server.Authorize(token);
            return _Server.Settings.Address + "api/Login.aspx?token=" + Uri.EscapeDataString(token);
        }

        public void Account_SendLogExchange(string token, int operation, string message, string filename, bool sendmail)
        {
            string line = string.Format("{0};{1};{2};{3};{4};{5}", Documents.Timestamp(DateTime.Now), _Server.Authorize(token), operation, filename, sendmail, message);
            lock (_Server)
                _Server.LogExchange.Add(line);
            Console.WriteLine("log exchange: " + line);
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class ExchangeService : IExchangeService
    {
        private PlatformServer _Server;
        public ExchangeService(PlatformServer server) { _Server = server; }

        /// <summary>
        /// One state per zip entry, named as sent: take returns the error of an entry it can't take, or stores it and returns null.
        /// </summary>
        public static List<KeyValuePair<string, string>> ImportPack(PlatformServer server, string token, string operation, byte[] zip_bytes, Func<string, byte[], string> take)
        {
            string user = server.Authorize(token);
            List<KeyValuePair<string, string>> states = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, byte[]> entry in Documents.Unzip(zip_bytes))
                lock (server)
                    states.Add(new KeyValuePair<string, string>(entry.Key, take(entry.Key, entry.Value)));
            lock (server)
                server.Packs.Add(new[] { Documents.Timestamp(DateTime.Now), user, operation, states.Count.ToString(), states.Count(p => p.Value != null).ToString() });
            return states;
        }

        private ExchangeState[] Import(string token, string operation, byte[] zip_bytes, Func<string, byte[], string> take)
        {
            return ImportPack(_Server, token, operation, zip_bytes, take).Select(p => new ExchangeState
            {
                Filename = p.Key,
                IsErrorExchange = p.Value != null,
                ErrorCode = p.Value != null ? "E001" : null,
                Message = p.Value ?? "File acquisito",
            }).ToArray();
        }

        private string StoreInvoice(string filename, byte[] source, StoredInvoice stored, string status)
        {
            stored.Invoice.InvoiceKey = Guid.NewGuid().ToString("N");
            stored.Invoice.IdentificativoSdI = (_Server.Sent.Count + 1).ToString();
            stored.Invoice.OriginalFilename = Path.GetFileName(filename);
            stored.Invoice.Status = status;
            stored.Invoice.StatusTimestamp = DateTime.Now;
            _Server.Sent.Add(stored);
            return null;
        }

        /// <summary>Stores a well-formed FatturaPA entry as a sent invoice with the given status.</summary>
        private Func<string, byte[], string> TakeXml(string status)
        {
            return (name, bytes) =>
            {
                XDocument xml = Documents.ReadXml(bytes);
                if (xml == null)
                    return "XML non ben formato";
                return StoreInvoice(name, bytes, Documents.ReadInvoice(xml, bytes, name), status);
            };
        }

        public Exchange_ImportZipXMLPackToSendResponse Exchange_ImportZipXMLPackToSend(Exchange_ImportZipXMLPackToSendRequest request)
        {
            return new Exchange_ImportZipXMLPackToSendResponse { Body = new Exchange_ImportZipXMLPackToSendResponseBody {
                Exchange_ImportZipXMLPackToSendResult = Import(request.Body.token, "xml", request.Body.zip_bytes, TakeXml(request.Body.please_validate ? "sent_to_ade" : "draft")) } };
        }

        /// <summary>Issued invoices kept only for archiving: stored as sent, with status imported.</summary>
        public Exchange_ImportZipOnlyToConserveResponse Exchange_ImportZipOnlyToConserve(Exchange_ImportZipOnlyToConserveRequest request)
        {
            return new Exchange_ImportZipOnlyToConserveResponse { Body = new Exchange_ImportZipOnlyToConserveResponseBody {
                Exchange_ImportZipOnlyToConserveResult = Import(request.Body.token, "conserve", request.Body.zip_bytes, TakeXml("imported")) } };
        }

        public Exchange_ImportZipPDFToConvertResponse Exchange_ImportZipPDFToConvert(Exchange_ImportZipPDFToConvertRequest request)
        {
            return new Exchange_ImportZipPDFToConvertResponse { Body = new Exchange_ImportZipPDFToConvertResponseBody {
                Exchange_ImportZipPDFToConvertResult = Import(request.Body.token, "pdf", request.Body.zip_bytes, (name, bytes) =>
                    !Documents.IsPdf(bytes) ? "Il file non è un PDF"
                    : StoreInvoice(name, bytes, new StoredInvoice { Source = bytes, Invoice = Documents.WithoutData(null) }, request.Body.please_validate ? "sent_to_ade" : "draft")) } };
        }

        public Exchange_ImportZipPDFToCollectorResponse Exchange_ImportZipPDFToCollector(Exchange_ImportZipPDFToCollectorRequest request)
        {
            bool known = _Server.Settings.CollectorKeys.Contains(request.Body.collector_key);
            return new Exchange_ImportZipPDFToCollectorResponse { Body = new Exchange_ImportZipPDFToCollectorResponseBody {
                Exchange_ImportZipPDFToCollectorResult = Import(request.Body.token, "collector", request.Body.zip_bytes, (name, bytes) =>
                    !known ? string.Format("Chiave collettore sconosciuta [{0}]", request.Body.collector_key)
                    : StoreInvoice(name, bytes, new StoredInvoice { Source = bytes, Invoice = Documents.WithoutData(request.Body.collector_key) }, "collected")) } };
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class InvoicesService : IInvoicesService
    {
        private PlatformServer _Server;
        public InvoicesService(PlatformServer server) { _Server = server; }

        public DateTime Invoices_WhatTimeIsIt()
        {
            return DateTime.Now;
        }

        public static bool InWindow(DateTime timestamp, DateTime? from, DateTime? to)
        {
            return (!from.HasValue || timestamp > from.Value) && (!to.HasValue || timestamp <= to.Value);
        }

        /// <summary>The FatturaPA files of the received folder, read anew at each call.</summary>
        private List<StoredInvoice> Received()
        {
            List<StoredInvoice> received = new List<StoredInvoice>();
            string folder = _Server.Settings.ReceivedFolder;
            if (folder == null || !Directory.Exists(folder))
                return received;
            foreach (string file in Directory.GetFiles(folder, "*.xml", SearchOption.AllDirectories).OrderBy(p => p))
            {
                byte[] bytes = File.ReadAllBytes(file);
                XDocument xml = Documents.ReadXml(bytes);
                if (xml == null)
                    continue;
                string relative = file.Substring(folder.TrimEnd('/', '\\').Length + 1);
                StoredInvoice stored = Documents.ReadInvoice(xml, bytes, Path.GetFileName(file));
                stored.Invoice.InvoiceKey = "R" + BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(relative))).Replace("-", "");
                stored.Invoice.Status = Path.GetDirectoryName(relative) == "imported" ? "imported" : "received";
                stored.Invoice.StatusTimestamp = File.GetLastWriteTime(file);
                received.Add(stored);
            }
            return received;
        }

        private List<StoredInvoice> Sent()
        {
            lock (_Server)
                return _Server.Sent.ToList();
        }

        public Invoices_ListSentByTimestampResponse Invoices_ListSentByTimestamp(Invoices_ListSentByTimestampRequest request)
        {
            _Server.Authorize(request.Body.token);
            return new Invoices_ListSentByTimestampResponse { Body = new Invoices_ListSentByTimestampResponseBody {
                Invoices_ListSentByTimestampResult = Sent().Select(p => p.Invoice).Where(p => InWindow(p.StatusTimestamp, request.Body.timestamp_from, request.Body.timestamp_to)).ToArray() } };
        }

        public Invoices_ListReceivedByTimestampResponse Invoices_ListReceivedByTimestamp(Invoices_ListReceivedByTimestampRequest request)
        {
            _Server.Authorize(request.Body.token);
            return new Invoices_ListReceivedByTimestampResponse { Body = new Invoices_ListReceivedByTimestampResponseBody {
                Invoices_ListReceivedByTimestampResult = Received().Select(p => p.Invoice).Where(p => InWindow(p.StatusTimestamp, request.Body.timestamp_from, request.Body.timestamp_to)).ToArray() } };
        }

        public Invoices_GetDownloadLinkResponse Invoices_GetDownloadLink(Invoices_GetDownloadLinkRequest request)
        {
            _Server.Authorize(request.Body.token);
            StoredInvoice stored = Sent().Concat(Received()).FirstOrDefault(p => p.Invoice.InvoiceKey == request.Body.invoice_key);
            if (stored == null)
                throw new FaultException(string.Format("Fattura non trovata [{0}]", request.Body.invoice_key));
            DownloadRequestType type = request.Body.type;
            return new Invoices_GetDownloadLinkResponse { Body = new Invoices_GetDownloadLinkResponseBody {
                Invoices_GetDownloadLinkResult = _Server.AddDownload(() => Documents.InvoiceFile(stored, type)) } };
        }

        public static byte[] Report(IEnumerable<Invoice> invoices, DateTime from, DateTime to)
        {
            return Documents.Csv(
                new[] { "InvoiceKey", "OriginalFilename", "FatturaNumero", "FatturaData", "Cedente", "CedentePartitaIva", "Cessionario", "CessionarioPartitaIva", "Status", "StatusTimestamp" },
                invoices.Where(p => InWindow(p.StatusTimestamp, from, to)).Select(p => new[] {
                    p.InvoiceKey, p.OriginalFilename, p.FatturaNumero, p.FatturaData.ToString("yyyy-MM-dd"), p.DichiaranteDenominazione, p.DichiarantePartitaIva,
                    p.ClienteDenominazione, p.ClientePartitaIva, p.Status, Documents.Timestamp(p.StatusTimestamp) }));
        }

        public Invoices_GetStatusReportResponse Invoices_GetStatusReport(Invoices_GetStatusReportRequest request)
        {
            _Server.Authorize(request.Body.token);
            return new Invoices_GetStatusReportResponse { Body = new Invoices_GetStatusReportResponseBody {
                Invoices_GetStatusReportResult = Report(Sent().Select(p => p.Invoice), request.Body.timestamp_from, request.Body.timestamp_to) } };
        }

        public Invoices_GetPasvReportResponse Invoices_GetPasvReport(Invoices_GetPasvReportRequest request)
        {
            _Server.Authorize(request.Body.token);
            return new Invoices_GetPasvReportResponse { Body = new Invoices_GetPasvReportResponseBody {
                Invoices_GetPasvReportResult = Report(Received().Select(p => p.Invoice), request.Body.timestamp_from, request.Body.timestamp_to) } };
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class DatiIVAService : IDatiIVAService
    {
        private PlatformServer _Server;
        public DatiIVAService(PlatformServer server) { _Server = server; }

        public DateTime DatiIVA_WhatTimeIsIt()
        {
            return DateTime.Now;
        }

        private List<DatiIVA> Stored()
        {
            lock (_Server)
                return _Server.VatData.Select(p => p.DatiIVA).ToList();
        }

        /// <summary>A DatiFattura (DF) or a periodic VAT settlement (LI) communication, plain or signed (.p7m), is validated; any other is an error.</summary>
        private string Take(string name, byte[] bytes)
        {
            XDocument xml = Documents.ReadXml(name.EndsWith(".p7m", StringComparison.OrdinalIgnoreCase) ? Documents.SignedContent(bytes) : bytes);
            if (xml == null)
                return "XML non ben formato";
            string type = xml.Root.Name.LocalName == "DatiFattura" ? "DF" : xml.Root.Name.LocalName == "Fornitura" ? "LI" : null;
            if (type == null)
                return string.Format("Comunicazione IVA non riconosciuta [{0}]", xml.Root.Name.LocalName);
            int anno;
            _Server.VatData.Add(new StoredDatiIVA
            {
                Source = bytes,
                DatiIVA = new DatiIVA
                {
                    DatIVAKey = Guid.NewGuid().ToString("N"),
                    OriginalFilename = Path.GetFileName(name),
                    ProgressivoSdI = (_Server.VatData.Count + 1).ToString("D5"),
                    DatIVAType = type,
                    DatIVAAnnoFiscale = int.TryParse(Documents.Value(xml, "AnnoImposta"), out anno) ? anno : DateTime.Now.Year,
                    PartitaIvaCF = Documents.Value(xml, "IdCodice") ?? Documents.Value(xml, "CodiceFiscale"),
                    Status = "iva_validated",
                    StatusMessage = "Comunicazione validata",
                    StatusTimestamp = DateTime.Now,
                }
            });
            return null;
        }

        public DatiIVA_ImportZipPackToSendResponse DatiIVA_ImportZipPackToSend(DatiIVA_ImportZipPackToSendRequest request)
        {
            return new DatiIVA_ImportZipPackToSendResponse { Body = new DatiIVA_ImportZipPackToSendResponseBody {
                DatiIVA_ImportZipPackToSendResult = ExchangeService.ImportPack(_Server, request.Body.token, "dativa", request.Body.zip_bytes, Take)
                    .Select(p => new DatiIVAExchangeState { Filename = p.Key, IsErrorExchange = p.Value != null, ErrorCode = p.Value != null ? "E001" : null, Message = p.Value ?? "File acquisito" }).ToArray() } };
        }

        public DatiIVA_ListByTimestampResponse DatiIVA_ListByTimestamp(DatiIVA_ListByTimestampRequest request)
        {
            _Server.Authorize(request.Body.token);
            return new DatiIVA_ListByTimestampResponse { Body = new DatiIVA_ListByTimestampResponseBody {
                DatiIVA_ListByTimestampResult = Stored().Where(p => InvoicesService.InWindow(p.StatusTimestamp, request.Body.timestamp_from, request.Body.timestamp_to)).ToArray() } };
        }

        public DatiIVA_GetDownloadLinkEvidenceResponse DatiIVA_GetDownloadLinkEvidence(DatiIVA_GetDownloadLinkEvidenceRequest request)
        {
            _Server.Authorize(request.Body.token);
            DatiIVA dativa = Stored().FirstOrDefault(p => p.DatIVAKey == request.Body.dativa_key);
            if (dativa == null)
                throw new FaultException(string.Format("Comunicazione non trovata [{0}]", request.Body.dativa_key));
            return new DatiIVA_GetDownloadLinkEvidenceResponse { Body = new DatiIVA_GetDownloadLinkEvidenceResponseBody {
                DatiIVA_GetDownloadLinkEvidenceResult = _Server.AddDownload(() => new KeyValuePair<string, byte[]>(
                    Path.GetFileNameWithoutExtension(dativa.OriginalFilename) + "_RC.xml",
                    System.Text.Encoding.UTF8.GetBytes(new XElement("Ricevuta",
                        new XElement("NomeFile", dativa.OriginalFilename),
                        new XElement("ProgressivoSdI", dativa.ProgressivoSdI),
                        new XElement("Esito", dativa.Status),
                        new XElement("Descrizione", dativa.StatusMessage),
                        new XElement("DataOra", Documents.Timestamp(dativa.StatusTimestamp))).ToString()))) } };
        }

        public DatiIVA_GetStatusReportResponse DatiIVA_GetStatusReport(DatiIVA_GetStatusReportRequest request)
        {
            _Server.Authorize(request.Body.token);
            return new DatiIVA_GetStatusReportResponse { Body = new DatiIVA_GetStatusReportResponseBody {
                DatiIVA_GetStatusReportResult = Documents.Csv(
                    new[] { "DatIVAKey", "OriginalFilename", "DatIVAType", "DatIVAAnnoFiscale", "PartitaIvaCF", "Status", "StatusTimestamp" },
                    Stored().Where(p => InvoicesService.InWindow(p.StatusTimestamp, request.Body.timestamp_from, request.Body.timestamp_to)).Select(p => new[] {
                        p.DatIVAKey, p.OriginalFilename, p.DatIVAType, p.DatIVAAnnoFiscale.ToString(), p.PartitaIvaCF, p.Status, Documents.Timestamp(p.StatusTimestamp) })) } };
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class VendorService : IVendorService
    {
        private PlatformServer _Server;
        public VendorService(PlatformServer server) { _Server = server; }

        /// <summary>The packs imported in the window: when, by whom, which operation, entries and errors.</summary>
        public Userdata_GetPackReportResponse Userdata_GetPackReport(Userdata_GetPackReportRequest request)
        {
            _Server.Authorize(request.Body.token);
            List<string[]> packs;
            lock (_Server)
                packs = _Server.Packs.ToList();
            return new Userdata_GetPackReportResponse { Body = new Userdata_GetPackReportResponseBody {
                Userdata_GetPackReportResult = Documents.Csv(new[] { "Timestamp", "Username", "Operation", "Files", "Errors" },
                    packs.Where(p => InvoicesService.InWindow(DateTime.Parse(p[0]), request.Body.timestamp_from, request.Body.timestamp_to))) } };
        }
    }
}
