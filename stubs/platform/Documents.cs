// STAND-IN: the documents the platform stand-in reads and makes: FatturaPA data, plain PDFs,
// CSV reports and zip packs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Xml.Linq;
using GarneRo.InvoicesServiceManager;

namespace PlatformStandIn
{
    public static class Documents
    {
        /// <summary>Entries of a zip pack, in order: name as sent and bytes.</summary>
        public static List<KeyValuePair<string, byte[]>> Unzip(byte[] zip_bytes)
        {
            List<KeyValuePair<string, byte[]>> entries = new List<KeyValuePair<string, byte[]>>();
            using (ZipArchive zip = new ZipArchive(new MemoryStream(zip_bytes), ZipArchiveMode.Read))
                foreach (ZipArchiveEntry entry in zip.Entries.Where(p => !p.FullName.EndsWith("/")))
                    using (Stream stream = entry.Open())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        stream.CopyTo(ms);
                        entries.Add(new KeyValuePair<string, byte[]>(entry.FullName, ms.ToArray()));
                    }
            return entries;
        }

        public static byte[] Zip(IEnumerable<KeyValuePair<string, byte[]>> files)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                    foreach (KeyValuePair<string, byte[]> file in files)
                        using (Stream stream = zip.CreateEntry(file.Key).Open())
                            stream.Write(file.Value, 0, file.Value.Length);
                return ms.ToArray();
            }
        }

        public static bool IsPdf(byte[] bytes)
        {
            return bytes.Length >= 4 && Encoding.ASCII.GetString(bytes, 0, 4) == "%PDF";
        }

        /// <summary>The content of a signed CMS/PKCS#7 envelope (.p7m), or no bytes when it is not one.</summary>
        public static byte[] SignedContent(byte[] bytes)
        {
            try
            {
                SignedCms envelope = new SignedCms();
                envelope.Decode(bytes);
                return envelope.ContentInfo.Content;
            }
            catch (CryptographicException) { return new byte[0]; }
        }

        /// <summary>The XML document, or null when it is not well-formed.</summary>
        public static XDocument ReadXml(byte[] bytes)
        {
            try { return XDocument.Load(new MemoryStream(bytes)); }
            catch (System.Xml.XmlException) { return null; }
        }

        public static string Value(XContainer node, params string[] path)
        {
            IEnumerable<XElement> found = new[] { node as XElement ?? ((XDocument)node).Root };
            foreach (string name in path)
                found = found.SelectMany(p => p.Descendants().Where(q => q.Name.LocalName == name));
            XElement first = found.FirstOrDefault();
            return first != null ? first.Value.Trim() : null;
        }

        private static string Party(XElement party)
        {
            string name = Value(party, "Denominazione");
            return name ?? string.Join(" ", new[] { Value(party, "Nome"), Value(party, "Cognome") }.Where(p => p != null));
        }

        /// <summary>Number, date, parties and totals of a FatturaPA invoice, and its attachments.</summary>
        public static StoredInvoice ReadInvoice(XDocument xml, byte[] source, string filename)
        {
            XElement cedente = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "CedentePrestatore") ?? new XElement("x");
            XElement cessionario = xml.Descendants().FirstOrDefault(p => p.Name.LocalName == "CessionarioCommittente") ?? new XElement("x");
            DateTime data;
            double totale;
            StoredInvoice stored = new StoredInvoice
            {
                Source = source,
                Invoice = new Invoice
                {
                    OriginalFilename = filename,
                    FatturaNumero = Value(xml, "DatiGeneraliDocumento", "Numero"),
                    FatturaData = DateTime.TryParse(Value(xml, "DatiGeneraliDocumento", "Data"), CultureInfo.InvariantCulture, DateTimeStyles.None, out data) ? data : DateTime.MinValue,
                    InfoTipoDocumento = Value(xml, "DatiGeneraliDocumento", "TipoDocumento"),
                    InfoDivisa = Value(xml, "DatiGeneraliDocumento", "Divisa"),
                    InfoImportoTotaleDocumento = double.TryParse(Value(xml, "DatiGeneraliDocumento", "ImportoTotaleDocumento"), NumberStyles.Float, CultureInfo.InvariantCulture, out totale) ? (double?)totale : null,
                    DichiaranteDenominazione = Party(cedente),
                    DichiarantePartitaIva = Value(cedente, "IdFiscaleIVA", "IdCodice"),
                    ClienteDenominazione = Party(cessionario),
                    ClientePartitaIva = Value(cessionario, "IdFiscaleIVA", "IdCodice"),
                    ClienteCodiceFiscale = Value(cessionario, "CodiceFiscale"),
                }
            };
            foreach (XElement allegato in xml.Descendants().Where(p => p.Name.LocalName == "Allegati"))
                stored.Attachments[Value(allegato, "NomeAttachment")] = Convert.FromBase64String(Value(allegato, "Attachment"));
            return stored;
        }

        /// <summary>An invoice with no FatturaPA data (a PDF to convert, a collected file): empty texts, not nulls, in the fields files are named by.</summary>
        public static Invoice WithoutData(string notes)
        {
            return new Invoice { FatturaNumero = "", DichiaranteDenominazione = "", DichiarantePartitaIva = "", ClienteDenominazione = "", ClientePartitaIva = "", ClienteCodiceFiscale = "", InfoNotes2 = notes };
        }

        /// <summary>A one-page PDF with the given lines of text.</summary>
        public static byte[] Pdf(IEnumerable<string> lines)
        {
            StringBuilder text = new StringBuilder("BT /F1 11 Tf 50 800 Td 16 TL\n");
            foreach (string line in lines)
                text.AppendFormat("({0}) '\n", (line ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)"));
            text.Append("ET");
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                string.Format("<< /Length {0} >>\nstream\n{1}\nendstream", latin1.GetByteCount(text.ToString()), text),
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(latin1.GetByteCount(pdf.ToString()));
                pdf.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, objects[i]);
            }
            int xref = latin1.GetByteCount(pdf.ToString());
            pdf.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n", objects.Length + 1);
            foreach (int offset in offsets)
                pdf.AppendFormat("{0:D10} 00000 n \n", offset);
            pdf.AppendFormat("trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{1}\n%%EOF\n", objects.Length + 1, xref);
            return latin1.GetBytes(pdf.ToString());
        }

        /// <summary>Rows separated by ";", the header first, in UTF-8.</summary>
        public static byte[] Csv(string[] header, IEnumerable<string[]> rows)
        {
            StringBuilder csv = new StringBuilder();
            foreach (string[] row in new[] { header }.Concat(rows))
                csv.AppendLine(string.Join(";", row.Select(p => (p ?? "").Replace(";", ","))));
            return Encoding.UTF8.GetBytes(csv.ToString());
        }

        public static string Timestamp(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>The file of a stored invoice in the requested format, and its name.</summary>
        public static KeyValuePair<string, byte[]> InvoiceFile(StoredInvoice stored, DownloadRequestType type)
        {
            Invoice invoice = stored.Invoice;
            string name = invoice.OriginalFilename.EndsWith(".p7m", StringComparison.OrdinalIgnoreCase)
                ? Path.GetFileNameWithoutExtension(invoice.OriginalFilename) : invoice.OriginalFilename;
            string basename = Path.GetFileNameWithoutExtension(name);
            switch (type)
            {
                case DownloadRequestType.XML:
                    return new KeyValuePair<string, byte[]>(invoice.OriginalFilename, stored.Source);
                case DownloadRequestType.XMLunsigned:
                    return new KeyValuePair<string, byte[]>(name, stored.Source);
                case DownloadRequestType.AttachmentsPack:
                    return new KeyValuePair<string, byte[]>(basename + "_allegati.zip", stored.Attachments.Count > 0 ? Zip(stored.Attachments) : null);
                case DownloadRequestType.EvidencesPack:
                    string receipt = new XElement("RicevutaConsegna",
                        new XElement("IdentificativoSdI", invoice.IdentificativoSdI),
                        new XElement("NomeFile", invoice.OriginalFilename),
                        new XElement("Stato", invoice.Status),
                        new XElement("DataOraConsegna", Timestamp(invoice.StatusTimestamp))).ToString();
                    return new KeyValuePair<string, byte[]>(basename + "_ricevute.zip",
                        Zip(new[] { new KeyValuePair<string, byte[]>(basename + "_RC_001.xml", Encoding.UTF8.GetBytes(receipt)) }));
                default:
                    return new KeyValuePair<string, byte[]>(basename + ".pdf", Pdf(new[]
                    {
                        string.Format("Fattura {0} del {1:dd/MM/yyyy} ({2})", invoice.FatturaNumero, invoice.FatturaData, type),
                        "Cedente: " + invoice.DichiaranteDenominazione + " - P.IVA " + invoice.DichiarantePartitaIva,
                        "Cessionario: " + invoice.ClienteDenominazione + " - P.IVA " + invoice.ClientePartitaIva,
                        string.Format(CultureInfo.InvariantCulture, "Totale documento: {0:0.00} {1}", invoice.InfoImportoTotaleDocumento, invoice.InfoDivisa),
                        "Stato: " + invoice.Status,
                    }));
            }
        }
    }
}
