/*
 * Exercises the platform client end to end. Each test builds its own Platform and gets an
 * ApiManager from it. The manager initializes the service objects, and each call is made with a
 * token from GetAuthorizationToken. The assertions check the returned objects, the bytes fetched
 * through HttpUtils.HttpWebRequest from the links the services hand out, and what the Platform's
 * Server recorded. Every Platform, manager and service object is released by its using block.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using dev.core.utils.web;
using dev.core.utils.zip;
using GarneRo;
using GarneRo.InvoicesServiceManager;
using Xunit;

namespace torsaza.tests
{
    /// <summary>
    /// The platform client (003) as the program builds it, against the platform stand-in.
    /// </summary>
    public class PlatformTests
    {
        /// <summary>
        /// Checks the token rules. A second call without a sub-user returns the same string. A
        /// sub-user name yields a different token, whose user data reads as the main username plus
        /// "/ufficio". A manager built with another password gets a plain Exception carrying the
        /// platform's error text instead of a token.
        /// </summary>
        [Fact]
        public void Token_IsCachedGivenToSubUsersAndRefusedForWrongPassword()
        {
            using (Platform platform = new Platform())
            using (ApiManager manager = platform.NewApiManager())
            {
                string token = manager.GetAuthorizationToken();
                Assert.Equal(token, manager.GetAuthorizationToken());
                Assert.Equal(Platform.Username, manager.GetUsername());
                string sub = manager.GetAuthorizationToken("ufficio");
                Assert.NotEqual(token, sub);
                using (AccountServices account = manager.Initialize_AccountServices())
                    Assert.Equal(Platform.Username + "/ufficio", account.Account_GetUserData(sub).Username);

                using (ApiManager wrong = platform.NewApiManager("sbagliata"))
                    Assert.Equal("[invalid_grant] Credenziali non valide", Assert.Throws<Exception>(() => wrong.GetAuthorizationToken()).Message);
            }
        }

        /// <summary>
        /// tokenSeconds 1 makes a token valid for one second, and the test sleeps 1500 ms to pass
        /// that limit. The service must refuse the expired token with a FaultException. The next
        /// GetAuthorizationToken call must return a new token rather than the cached one, and the
        /// service then accepts it.
        /// </summary>
        [Fact]
        public void Token_ExpiredIsRefusedThenRefreshed()
        {
            using (Platform platform = new Platform(tokenSeconds: 1))
            using (ApiManager manager = platform.NewApiManager())
            using (InvoicesServices invoices = manager.Initialize_InvoicesServices())
            {
                string token = manager.GetAuthorizationToken();
                // Null for both window ends lists without limits; nothing has been sent yet, so
                // the list is empty.
                Assert.Empty(invoices.Invoices_ListSentByTimestamp(token, null, null));
                Thread.Sleep(1500);
                FaultException fault = Assert.ThrowsAny<FaultException>(() => invoices.Invoices_ListSentByTimestamp(token, null, null));
                Assert.Contains("Token Ivalid", fault.Message);
                string refreshed = manager.GetAuthorizationToken();
                Assert.NotEqual(token, refreshed);
                Assert.Empty(invoices.Invoices_ListSentByTimestamp(refreshed, null, null));
            }
        }

        [Fact]
        public void Account_UserDataLoginLinkAndLogExchange()
        {
            using (Platform platform = new Platform())
            using (ApiManager manager = platform.NewApiManager())
            using (AccountServices account = manager.Initialize_AccountServices())
            {
                string token = manager.GetAuthorizationToken();
                Assert.Equal(Platform.Username, account.Account_GetUserData(token).Username);
                string page = Encoding.UTF8.GetString(HttpUtils.HttpWebRequest(account.Account_GetLoginLink(token)));
                Assert.Contains(Platform.Username, page);
                account.Account_SendLogExchange(token, 101, "invio non riuscito", "a.xml", true);
                // The call passes code, message, filename and flag, but the recorded line ends
                // with code, filename, flag and message. For 101, "invio non riuscito", "a.xml",
                // true it ends ";101;a.xml;True;invio non riuscito"; EndsWith leaves any leading
                // fields unchecked.
                Assert.EndsWith(";101;a.xml;True;invio non riuscito", platform.Server.LogExchange.Single());
            }
        }

        /// <summary>
        /// Each zip entry gets its own state, in entry order, named by its full path inside the
        /// zip, so "sub/IT01_002.xml" keeps its folder. A malformed entry is marked as an error
        /// while the other entry in the same pack still succeeds.
        /// </summary>
        [Fact]
        public void Exchange_PacksGiveOneStatePerEntry()
        {
            using (Platform platform = new Platform())
            using (ApiManager manager = platform.NewApiManager())
            using (ExchangeServices exchange = manager.Initialize_ExchangeServices())
            {
                string token = manager.GetAuthorizationToken();
                var states = exchange.Exchange_ImportZipXMLPackToSend(token, Platform.Zip(
                    Platform.Entry("IT01_001.xml", Platform.Fattura("1", "01234567890", "09876543210")),
                    Platform.Entry("sub/IT01_002.xml", Encoding.UTF8.GetBytes("<Fattura>"))), true);
                Assert.Equal(new[] { "IT01_001.xml", "sub/IT01_002.xml" }, states.Select(p => p.Filename));
                Assert.False(states[0].IsErrorExchange);
                Assert.True(states[1].IsErrorExchange);
                Assert.Equal("XML non ben formato", states[1].Message);

                // The PDF import judges each entry by its bytes: the ASCII text "not a pdf" is
                // refused, while the Platform.Pdf bytes are accepted.
                states = exchange.Exchange_ImportZipPDFToConvert(token, Platform.Zip(
                    Platform.Entry("a.pdf", Platform.Pdf), Platform.Entry("b.pdf", Encoding.ASCII.GetBytes("not a pdf"))), false);
                Assert.Equal(new[] { false, true }, states.Select(p => p.IsErrorExchange));

                // A collector key the platform does not know refuses the entry and names the key
                // in brackets; the same file with Platform.CollectorKey goes through.
                states = exchange.Exchange_ImportZipPDFToCollector(token, Platform.Zip(Platform.Entry("c.pdf", Platform.Pdf)), "ALTRO");
                Assert.Equal("Chiave collettore sconosciuta [ALTRO]", states.Single().Message);
                Assert.False(exchange.Exchange_ImportZipPDFToCollector(token, Platform.Zip(Platform.Entry("c.pdf", Platform.Pdf)), Platform.CollectorKey).Single().IsErrorExchange);

                using (InvoicesServices invoices = manager.Initialize_InvoicesServices())
                {
                    // The sent list holds only the three accepted entries, in import order: the
                    // XML invoice, the converted PDF and the collected PDF. Refused entries never
                    // appear. The first entry's customer name contains the third argument given to
                    // Platform.Fattura.
                    Invoice[] sent = invoices.Invoices_ListSentByTimestamp(token, null, null);
                    Assert.Equal(new[] { "sent_to_ade", "draft", "collected" }, sent.Select(p => p.Status));
                    Assert.Equal("1", sent[0].FatturaNumero);
                    Assert.Equal("Cliente 09876543210 spa", sent[0].ClienteDenominazione);
                }
            }
        }

        [Fact]
        public void Invoices_ListsByWindowAndDownloadsEachFormat()
        {
            using (Platform platform = new Platform())
            using (ApiManager manager = platform.NewApiManager())
            using (InvoicesServices invoices = manager.Initialize_InvoicesServices())
            {
                DateTime now = invoices.Invoices_WhatTimeIsIt();
                string recent = Path.Combine(platform.ReceivedFolder, "IT02_100.xml");
                File.WriteAllBytes(recent, Platform.Fattura("100", "02222222222", "09876543210"));
                string old = Path.Combine(platform.ReceivedFolder, "IT02_099.xml");
                File.WriteAllBytes(old, Platform.Fattura("99", "02222222222", "09876543210"));
                // Backdating this file by ten days puts it outside the one-day window used below.
                // The file in the "imported" subfolder, written just now, stays inside it.
                File.SetLastWriteTime(old, now.AddDays(-10));
                Directory.CreateDirectory(Path.Combine(platform.ReceivedFolder, "imported"));
                File.WriteAllBytes(Path.Combine(platform.ReceivedFolder, "imported", "IT02_101.xml"), Platform.Fattura("101", "02222222222", "09876543210"));

                string token = manager.GetAuthorizationToken();
                // The window runs from a day before to a minute after the platform's own time,
                // read through Invoices_WhatTimeIsIt rather than the local clock. Results are
                // sorted before comparing, so the platform's order does not matter. A file under
                // "imported" comes back with status "imported".
                Invoice[] received = invoices.Invoices_ListReceivedByTimestamp(token, now.AddDays(-1), now.AddMinutes(1));
                Assert.Equal(new[] { "100:received", "101:imported" }, received.Select(p => p.FatturaNumero + ":" + p.Status).OrderBy(p => p));
                // With null bounds the backdated invoice is counted as well, giving 3.
                Assert.Equal(3, invoices.Invoices_ListReceivedByTimestamp(token, null, null).Length);

                Invoice invoice = received.Single(p => p.FatturaNumero == "100");
                Assert.Equal("02222222222", invoice.DichiarantePartitaIva);
                string filename;
                // Each download is a link from the service, fetched over HTTP; the out parameter
                // gives the filename the response carries. The unsigned XML must match the
                // received file byte for byte.
                byte[] xml = HttpUtils.HttpWebRequest(invoices.Invoices_GetDownloadLink(token, invoice.InvoiceKey, DownloadRequestType.XMLunsigned), out filename);
                Assert.Equal("IT02_100.xml", filename);
                Assert.Equal(File.ReadAllBytes(recent), xml);

                byte[] pdf = HttpUtils.HttpWebRequest(invoices.Invoices_GetDownloadLink(token, invoice.InvoiceKey, DownloadRequestType.PdfADE), out filename);
                Assert.Equal("IT02_100.pdf", filename);
                Assert.StartsWith("%PDF-1.4", Encoding.ASCII.GetString(pdf));
                // The PDF text is read as ISO-8859-1 because a PDF is raw bytes, not UTF-8; the
                // invoice number 100 must appear in it.
                Assert.Contains("Fattura 100 del 31/01/2024", Encoding.GetEncoding("iso-8859-1").GetString(pdf));

                byte[] evidences = HttpUtils.HttpWebRequest(invoices.Invoices_GetDownloadLink(token, invoice.InvoiceKey, DownloadRequestType.EvidencesPack), out filename);
                Assert.Equal("IT02_100_ricevute.zip", filename);
                using (ZipReader zip = new ZipReader(evidences))
                    Assert.Equal(new[] { "IT02_100_RC_001.xml" }, zip.EnumerateFiles());

                // An invoice with no attachments yields an empty body and no filename rather than
                // an error. An unknown invoice key fails already when the link is requested, with
                // a FaultException.
                Assert.Empty(HttpUtils.HttpWebRequest(invoices.Invoices_GetDownloadLink(token, invoice.InvoiceKey, DownloadRequestType.AttachmentsPack), out filename));
                Assert.Null(filename);
                Assert.Contains("Fattura non trovata", Assert.ThrowsAny<FaultException>(() => invoices.Invoices_GetDownloadLink(token, "missing", DownloadRequestType.XML)).Message);
            }
        }

        [Fact]
        public void DatiIVA_ImportListAndEvidence()
        {
            using (Platform platform = new Platform())
            using (ApiManager manager = platform.NewApiManager())
            using (DatiIVAServices datiiva = manager.Initialize_DatiIVAServices())
            {
                string token = manager.GetAuthorizationToken();
                // Roots with a namespace prefix are recognised: "ns2:DatiFattura" is accepted as
                // DF and "iv:Fornitura" as LI, while "<Altro/>" is refused.
                var states = datiiva.DatiIVA_ImportZipPackToSend(token, Platform.Zip(
                    Platform.Entry("IT01_DF_001.xml", Encoding.UTF8.GetBytes("<ns2:DatiFattura xmlns:ns2=\"urn:df\"><IdCodice>01234567890</IdCodice></ns2:DatiFattura>")),
                    Platform.Entry("IT01_LI_001.xml", Encoding.UTF8.GetBytes("<iv:Fornitura xmlns:iv=\"urn:li\"><CodiceFiscale>01234567890</CodiceFiscale><AnnoImposta>2023</AnnoImposta></iv:Fornitura>")),
                    Platform.Entry("other.xml", Encoding.UTF8.GetBytes("<Altro/>"))));
                Assert.Equal(new[] { false, false, true }, states.Select(p => p.IsErrorExchange));

                // The window starts a minute before the platform's time and has no end. In the
                // listing, the LI entry's fiscal year 2023 comes from AnnoImposta, and the DF
                // entry's PartitaIvaCF comes from IdCodice.
                var list = datiiva.DatiIVA_ListByTimestamp(token, datiiva.DatiIVA_WhatTimeIsIt().AddMinutes(-1), null);
                Assert.Equal(new[] { "DF", "LI" }, list.Select(p => p.DatIVAType));
                Assert.Equal(2023, list[1].DatIVAAnnoFiscale);
                Assert.Equal("01234567890", list[0].PartitaIvaCF);

                string filename;
                // The evidence filename adds "_RC" to the imported entry's name before ".xml".
                byte[] evidence = HttpUtils.HttpWebRequest(datiiva.DatiIVA_GetDownloadLinkEvidence(token, list[0].DatIVAKey), out filename);
                Assert.Equal("IT01_DF_001_RC.xml", filename);
                Assert.Contains("<Esito>iva_validated</Esito>", Encoding.UTF8.GetString(evidence));
            }
        }

        [Fact]
        public void Reports_HoldTheRowsOfTheWindow()
        {
            using (Platform platform = new Platform())
            using (ApiManager manager = platform.NewApiManager())
            using (ExchangeServices exchange = manager.Initialize_ExchangeServices())
            using (InvoicesServices invoices = manager.Initialize_InvoicesServices())
            using (DatiIVAServices datiiva = manager.Initialize_DatiIVAServices())
            using (VendorServices vendor = manager.Initialize_VendorServices())
            {
                // Seeds one received invoice, one sent XML invoice and one DatiIVA import, so each
                // report has a row to show.
                string token = manager.GetAuthorizationToken();
                File.WriteAllBytes(Path.Combine(platform.ReceivedFolder, "IT02_100.xml"), Platform.Fattura("100", "02222222222", "09876543210"));
                exchange.Exchange_ImportZipXMLPackToSend(token, Platform.Zip(Platform.Entry("IT01_001.xml", Platform.Fattura("7", "01234567890", "09876543210"))), true);
                datiiva.DatiIVA_ImportZipPackToSend(token, Platform.Zip(Platform.Entry("df.xml", Encoding.UTF8.GetBytes("<DatiFattura/>"))));
                // The window spans an hour on either side of the platform's time, so all three
                // seeded items fall inside it.
                DateTime from = invoices.Invoices_WhatTimeIsIt().AddHours(-1), to = from.AddHours(2);

                string[] status = Encoding.UTF8.GetString(invoices.Invoices_GetStatusReport(token, from, to, false)).Trim().Split('\n');
                Assert.StartsWith("InvoiceKey;OriginalFilename;FatturaNumero", status[0]);
                Assert.Contains(";IT01_001.xml;7;2024-01-31;", status[1]);
                Assert.Contains(";IT02_100.xml;100;", Encoding.UTF8.GetString(invoices.Invoices_GetPasvReport(token, from, to, true)));
                Assert.Contains(";df.xml;DF;", Encoding.UTF8.GetString(datiiva.DatiIVA_GetStatusReport(token, from, to, false)));
                // Three lines: the header and one row for each of the two imports. The last row
                // ends with the username, "dativa", 1 and 0. A window that begins where this one
                // ends yields only the header line.
                string[] packs = Encoding.UTF8.GetString(vendor.Userdata_GetPackReport(token, from, to, false)).Trim().Split('\n');
                Assert.Equal(3, packs.Length);
                Assert.EndsWith(";" + Platform.Username + ";dativa;1;0", packs[2].Trim());
                Assert.Single(Encoding.UTF8.GetString(vendor.Userdata_GetPackReport(token, to, to.AddHours(1), false)).Trim().Split('\n'));
            }
        }
    }
}
