/*
 * Downloads received invoices to local folders in every format that is both allowed and enabled,
 * one run per call to DoWork. The run reads a stored start timestamp, takes the server's current
 * time as the end, and asks the subclass for the invoices in that window through
 * DoWork_ReceiveFatture. Each invoice passes through the fiscal-code filters, then each format is
 * fetched, named from the naming templates, checked against files already on disk, written and
 * verified by MD5. The stored timestamp moves to the window end only when the whole run had no
 * counted error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using dev.core.utils;
using dev.core.utils.crypto;
using dev.core.utils.web;
using GarneRo;
using GarneRo.InvoicesServiceManager;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public abstract class ITaskReceiverFatture : ITask
    {
        /// <summary>
        /// Backing list for ReceiverFormats; while it is null the getter builds a default list
        /// instead.
        /// </summary>
        private List<ReceiverFormat> _ReceiverFormats;

        /// <summary>
        /// One download format with its two switches; DoWork only uses a format when Allowed and
        /// IsEnabled are both true.
        /// </summary>
        [Serializable]
        public class ReceiverFormat
        {
            public DownloadRequestType FormatType { get; set; }

            public bool Allowed { get; set; }

            public bool IsEnabled { get; set; }
            public bool IsRetrive { get; set; }

            /// <summary>
            /// Display label for the format; a DownloadRequestType value not handled below raises
            /// ArgumentOutOfRangeException.
            /// </summary>
            public string Description
            {
                get 
                {
                    if (FormatType == DownloadRequestType.XML) return "XML (p7m)";
                    else if (FormatType == DownloadRequestType.XMLunsigned) return "XML (non firmato)";
                    else if (FormatType == DownloadRequestType.PdfADE) return "PDF (AdE)";
                    else if (FormatType == DownloadRequestType.PdfTeldavikSimple) return "PDF (semplificato)";
                    else if (FormatType == DownloadRequestType.PdfAssoSoftware) return "PDF (completo)";
                    else if (FormatType == DownloadRequestType.NotSet) return "";
                    else if (FormatType == DownloadRequestType.AttachmentsPack) return "Esporta allegati (zip)";
                    else if (FormatType == DownloadRequestType.EvidencesPack) return "Esporta ricevute (MT,RC,...)";
                    throw new ArgumentOutOfRangeException("FormatType");
                }
            }
        }

        /// <summary>
        /// Supplied by each subclass: returns the invoices to process between the stored timestamp
        /// and the server time.
        /// </summary>
        public abstract Invoice[] DoWork_ReceiveFatture(ApiManager services, DateTime timestamp_from, DateTime timestamp_to);
        
        public bool SubFolder_Enabled { get; set; }
        public string SubFolder_NamingConvention { get; set; }
        public bool RenameFiles_Enabled { get; set; }
        public string RenameFiles_NamingConvention { get; set; }
        /// <summary>
        /// Free text of codes split on , ; . - _ \ or /, with quotes dropped; a leading "!" marks a
        /// code for include_filters in DoWork.
        /// </summary>
        public string Filters_FiscalCodes { get; set; }

        /// <summary>
        /// Formato restituito nel risultato del servizio
        /// </summary>
        public List<ReceiverFormat> ReceiverFormats 
        {
            // With no assigned list, a fresh list of every enum value except NotSet, all switched
            // off, is built on each call and not stored, so changes to it last only once a list is
            // assigned through the setter.
            get 
            {
                if (_ReceiverFormats == null)
                    return Enum.GetValues(typeof (DownloadRequestType)).OfType<DownloadRequestType>()
                        .Select(p => new ReceiverFormat {FormatType = p, Allowed = false, IsEnabled = false})
                        .Where(p => p.FormatType != DownloadRequestType.NotSet /* non gestito */ )
                        .ToList();
                return _ReceiverFormats;
            }
            set
            {
                _ReceiverFormats = value;
            }
        }


        public override void DoWork(ApiManager services, out string message)
        {
            string data_filename = null;
            // Deferred LINQ query: it is filtered again each time it is counted or enumerated
            // below.
            var enabled_formats = ReceiverFormats.Where(p => p.Allowed && p.IsEnabled);

            LogInfo(string.Format("» Inizio attività [{0}]", Description));

            // With no enabled format nothing is contacted and the final else throws.
            if(enabled_formats.Count() > 0)
            using (var service = services.Initialize_InvoicesServices())
            {
                LogInfo("Ricerca fatture da processare in corso");

                // The server's clock, not the local one, sets the window end, and this same value
                // later becomes the stored start of the next run.
                var timestamp_to = service.Invoices_WhatTimeIsIt(); //today
                if (string.IsNullOrEmpty(timestamp_to.ToString().Trim()))
                    timestamp_to = DateTime.Now;

                // With no stored timestamp this run only records the server time and returns, so
                // the first run downloads nothing and the next one starts from here.
                var timestamp_from = TimestampLoad();
                if(!timestamp_from.HasValue || string.IsNullOrEmpty(timestamp_from.Value.ToString().Trim()))
                {
                    LogInfo("Sincronizzazione timestamp in corso. Ricezione al prossimo avvio");
                    TimestampSave(timestamp_to);
                    message = null;
                    return;
                }
                LogInfo(string.Format("Range temporale {0} -> {1}", timestamp_from.Value, timestamp_to));

                // The subclass gets the ApiManager itself, not the service opened above.
                var fatture = DoWork_ReceiveFatture(services, timestamp_from.Value, timestamp_to);
                if (fatture.Count() > 0)
                {
                    //Filtri
                    var filters = Filters_FiscalCodes == null ? new string[0] : Filters_FiscalCodes
                        .Replace(",", "|")
                        .Replace(";", "|")
                        .Replace(".", "|")
                        .Replace("-", "|")
                        .Replace("_", "|")
                        .Replace("\\", "|")
                        .Replace("/", "|")
                        .Replace("\"", "")
                        .Replace("'", "")
                        .Split('|')
                        .Select(p => p.Trim())
                        .Where(p => !string.IsNullOrEmpty(p))
                        .ToArray();
                    // Entries starting with "!" go, without the "!", to include_filters; every
                    // other entry goes to exclude_filters. For example "!IT111, IT222" gives
                    // include ["IT111"] and exclude ["IT222"].
                    var include_filters = filters.Where(p => p.StartsWith("!")).Select(p => p.TrimStart('!')).ToArray();
                    var exclude_filters = filters.Where(p => !p.StartsWith("!")).ToArray();

                    int Total = 0;
                    int FilesAlreadyDOWNLOADED = 0;
                    int FilesERROR = 0;
                    int i = 0;
                    bool isSomeError = false;

                    LogInfo(string.Format("Trovati {0} fatture da processare.", fatture.Count()));
                    foreach (var fattura in fatture)
                    {
                        i++;
                        // An invoice passes when there are no filters, or when its client or
                        // supplier VAT number matches some include entry (or there are none) and
                        // neither of them matches an exclude entry.
                        if (include_filters.Count() + exclude_filters.Count() == 0 
                            || ((include_filters.Count() <= 0 || include_filters.Contains(fattura.ClientePartitaIva) || include_filters.Contains(fattura.DichiarantePartitaIva))
                             && (exclude_filters.Count() <= 0 || (!exclude_filters.Contains(fattura.ClientePartitaIva) && !exclude_filters.Contains(fattura.DichiarantePartitaIva)))
                            ))
                        {
                            LogInfo(string.Format("{0}. Ricezione in corso [{1}]", i, fattura.ToStringProperties()));

                            //Sottocartella
                            var working_folder = WorkingFolder;
                            // The subfolder name comes from the same template engine as file
                            // names, so each invoice can land in its own folder under
                            // WorkingFolder.
                            if (SubFolder_Enabled && !string.IsNullOrEmpty(SubFolder_NamingConvention))
                                working_folder = Path.Combine(working_folder, Utils_ApplyNamingConvention(SubFolder_NamingConvention, fattura));
                            if (!Directory.Exists(working_folder))
                                Directory.CreateDirectory(working_folder);

                            // A token is requested once per invoice and shared by all its formats.
                            var token = services.GetAuthorizationToken();
                            foreach (var dwrtype in enabled_formats.Select(p => p.FormatType))
                            {
                                // Total grows for every format attempted, including ones later
                                // found on disk or failing.
                                Total++;
                                LogInfo(string.Format("{0}. Download [filetype: {1}]", i, dwrtype.ToString()));
                                try
                                {
                                    // data_filename is an out argument: each download sets it
                                    // anew, to null when the response names no file.
                                    var data = HttpUtils.HttpWebRequest(service.Invoices_GetDownloadLink(token, fattura.InvoiceKey, dwrtype), out data_filename);
                                    // A file is only produced when the response has bytes and a
                                    // file name; otherwise the else branch below decides.
                                    if (data.Length > 0 && data_filename != null)
                                    {
                                        //DEDUPLICA
                                        var file_hash = Cryptography.ToHex(Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, data));

                                        // Only the name part of the server's file name is kept,
                                        // and the default local name is that name, tagged for the
                                        // two PDF kinds.
                                        string remote_filename = Path.GetFileName(data_filename);
                                        string file_name = remote_filename;
                                        var ext = PathUtils.GetFileExtensionDotted(remote_filename, false);
                                        var o_filename = Path.GetFileNameWithoutExtension(remote_filename);
                                        // PdfADE and PdfAssoSoftware share the extension with other PDFs,
                                        // so the tags ".AdE" and ".Asso" keep the names from
                                        // colliding.
                                        if (dwrtype == DownloadRequestType.PdfADE)
                                            file_name = o_filename+".AdE" + ext;
                                        else if (dwrtype == DownloadRequestType.PdfAssoSoftware)
                                            file_name = o_filename+".Asso"  + ext;

                                        //fix filename
                                        if (!string.IsNullOrEmpty(RenameFiles_NamingConvention))
                                        {
                                            // The template gets the invoice fields first; %E only
                                            // switches the extension mode and %A becomes the
                                            // server's name without extension.
                                            var rename = Utils_ApplyNamingConvention(RenameFiles_NamingConvention, fattura);
                                            // %A is replaced after the invoice fields, and after %E
                                            // is removed, so a "%E" inside the inserted name stays.
                                            rename = rename.Replace("%E", ""); //escape E[xtension]
                                            rename = rename.Replace("%A", o_filename);
                                            // When the template holds %E the extension is
                                            // recomputed with the helper's flag set to true;
                                            // otherwise the earlier extension stays.
                                            ext = RenameFiles_NamingConvention.Contains("%E") ? PathUtils.GetFileExtensionDotted(remote_filename, true) : ext;
                                            if (dwrtype == DownloadRequestType.PdfADE)
                                                file_name = rename+".AdE" + ext;
                                            else if (dwrtype == DownloadRequestType.PdfAssoSoftware)
                                                file_name = rename+".Asso"  + ext;
                                            else if (dwrtype == DownloadRequestType.EvidencesPack)
                                                file_name = rename + "." + o_filename  + ext;
                                            else
                                                file_name = rename + ext;
                                        }

                                        string local_filename = Path.Combine(working_folder, file_name);

                                        // An existing file with the same name is either treated as
                                        // already downloaded, with continue moving to the next
                                        // format, or the new file gets a unique path from
                                        // PathUtils.MakeUniqueSafeFilepath.
                                        if (File.Exists(local_filename))
                                        {
                                            // For the three PDF kinds the check is by path: the
                                            // first entry Directory.GetFiles finds for that name
                                            // must equal local_filename in a case-sensitive
                                            // compare; every other format is compared by the MD5
                                            // of the file on disk against the downloaded bytes.
                                            if (dwrtype == DownloadRequestType.PdfTeldavikSimple || dwrtype == DownloadRequestType.PdfADE || dwrtype == DownloadRequestType.PdfAssoSoftware)
                                            {
                                                var already_file_dir = Path.GetDirectoryName(local_filename);
                                                var already_file_name = Path.GetFileName(local_filename);
                                                if (string.Compare(Directory.GetFiles(already_file_dir, already_file_name)[0], local_filename, false) == 0)
                                                {
                                                    LogInfo(string.Format("{0}. File già elaborato [{1}]", i, local_filename));
                                                    FilesAlreadyDOWNLOADED++;
                                                    continue;
                                                }
                                                else
                                                    local_filename = PathUtils.MakeUniqueSafeFilepath(local_filename);    //esiste ma forse non completamente (senza -1 o (1)) - viene rinominato
                                            }
                                            else if (Cryptography.ToHex(Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, local_filename)) == file_hash)
                                            {
                                                LogInfo(string.Format("{0}. File già elaborato [{1}]", i, local_filename));
                                                FilesAlreadyDOWNLOADED++;
                                                continue;
                                            }
                                            else
                                                local_filename = PathUtils.MakeUniqueSafeFilepath(local_filename);
                                        }


                                        // The file is written only after the name and dedup checks
                                        // above, so a skipped format never touches the disk.
                                        LogInfo(string.Format("{0}. Scrittura file in corso [{1}]", i, local_filename));
                                        // Verified by reading the file back. A mismatch is thrown,
                                        // and the catch counts it and stops this invoice's
                                        // remaining formats.
                                        File.WriteAllBytes(local_filename, data);

                                        //CHECK ERRORS
                                        if (Cryptography.ToHex(Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, local_filename)) != file_hash)
                                        {
                                            throw new Exception("Errore nella scrittura del file [CORRUPTED_OUTPUT]");
                                        }
                                    }
                                    else if (dwrtype != DownloadRequestType.EvidencesPack && dwrtype != DownloadRequestType.AttachmentsPack)
                                    {
                                        // For formats other than the two packs, an empty reply or
                                        // missing name counts as one error and break skips this
                                        // invoice's remaining formats; for the packs an empty
                                        // reply is passed over silently.
                                        LogInfo(string.Format("{0}. Errore nella risposta del server (empty bytes or null filename)", i));
                                        isSomeError = true;
                                        FilesERROR++;
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The match is on the exception text exactly as written here;
                                    // the new token only serves this invoice, since the loop
                                    // breaks right after.
                                    if (ex.Message.Contains("Token Ivalid"))
                                        token = services.GetAuthorizationToken();

                                    LogInfo(string.Format("Errore ExchangeServices - CreateBinding [{0}]", ex.Message));

                                    // A package or credit error does not block the timestamp
                                    // advance; errors raised earlier in this run still do.
                                    if (!ex.Message.Contains("Pacchetto non attivo o bloccato") && !ex.Message.Contains("Credito fatture passive esaurito"))
                                    {
                                        isSomeError = true;
                                        FilesERROR ++;
                                    }
                                    // Any exception stops the remaining formats of this invoice,
                                    // counted as an error or not.
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Invoices rejected by the filters are logged but not counted in
                            // Total.
                            LogInfo(string.Format("{0}. Fattura esclusa dalla sincronizzazione [{1}]", i, fattura.ToStringProperties()));
                        }
                    }
                    // OK is Total minus files already there and errors. Formats not attempted
                    // after a break still count in Total.
                    message = string.Format("{0} files ricevuti / {1} fatture\n[OK: {2}, già elaborati: {3}]", Total, fatture.Count(), (Total - FilesAlreadyDOWNLOADED - FilesERROR), FilesAlreadyDOWNLOADED);
                    LogInfo(string.Format("» Fine attività: {0}", message));

                    // After any counted error the stored timestamp stays put, so the same window
                    // is fetched again next run and dedup skips files already written.
                    if (!isSomeError)
                        TimestampSave(timestamp_to);
                }
                else
                {
                    // With no invoices the stored timestamp is left as is, so the next run starts
                    // from the same point.
                    LogInfo("» Fine attività: Nessuna fattura trovata da processare.");
                    message = null;
                }
            }
            else
                throw new Exception("Nessun formato di ricezione specificato! Si prega di verificare la configurazione.");
        }

        /// <summary>
        /// Expands a name template with fields of one invoice; with a null or empty template or a
        /// null invoice the text goes straight to the final cleanup.
        /// </summary>
        static string Utils_ApplyNamingConvention(string file_name, Invoice fattura)
        {
            var output = file_name;
            if (!string.IsNullOrEmpty(output) && fattura != null)
            {
                // The two-letter codes %CD and %FD are replaced before the date step below, so its
                // plain %D replacement cannot break them.
                output = output.Replace("%N", fattura.FatturaNumero);
                output = output.Replace("%O", fattura.OriginalFilename);
     
                output = output.Replace("%S", fattura.ProgressivoSdI);
                output = output.Replace("%R", fattura.Status);

                output = output.Replace("%CP", fattura.ClientePartitaIva);
                output = output.Replace("%CF", fattura.ClienteCodiceFiscale);
                output = output.Replace("%CD", fattura.ClienteDenominazione);
                output = output.Replace("%FP", fattura.DichiarantePartitaIva);
                output = output.Replace("%FD", fattura.DichiaranteDenominazione.Replace(".", "-")); //punti no perchè sposterebbe la dir, clausola root o estensione
                output = output.Replace("%FN", !string.IsNullOrEmpty(fattura.InfoNotes2) ? fattura.InfoNotes2 : "uncategorized");

                // D maps to the invoice date and T to the status timestamp; each accepts either a
                // custom format in braces or the plain token.
                var repl_date = new Dictionary<string, DateTime>();
                repl_date.Add("D", fattura.FatturaData);
                repl_date.Add("T", fattura.StatusTimestamp);
                foreach (var datepair in repl_date)
                {
                    // The text is split on "%" to find pieces such as "D{yyyy-MM}x"; the format is
                    // the part between "{" and the first "}", so "%D{yyyy-MM}" becomes the invoice
                    // date written as yyyy-MM.
                    foreach (var format in output.Split('%').Where(p => p.StartsWith(datepair.Key + "{") && p.Contains("}")).ToList())
                    {
                        string format_string = format.Substring(2, format.IndexOf("}") - 2);
                        output = output.Replace("%" + datepair.Key + "{" + format_string + "}", datepair.Value.ToString(format_string));
                    }
                    // Any plain %D or %T left after the custom formats gets the dd.MM.yyyy form.
                    output = output.Replace("%" + datepair.Key,  datepair.Value.ToString("dd.MM.yyyy"));
                }
            }
            // The result is passed to PathUtils.RemoveInvalidChars with "-" as its second
            // argument, because it becomes a file or folder name.
            return PathUtils.RemoveInvalidChars(output, "-");
        }

        /// <summary>
        /// Token list with Italian labels, built anew on each read; %A and %E are not listed here
        /// because DoWork handles them itself.
        /// </summary>
        public static Dictionary<string, string> Utils_NamingConventions
        {
            get 
            {
                return new Dictionary<string, string>
                { 
                    { "%N", "Numero fattura" }
                    , { "%CP", "Cliente (P.IVA)" }
                    , { "%CF", "Cliente (CF)" }
                    , { "%CD", "Cliente (Denominazione)" }
                    , { "%FP", "Fornitore (P.IVA)" }
                    , { "%FD", "Fornitore (Denominazione)" }
                    , { "%D", "Data fattura (dd.MM.yyyy)" }
                    , { "%D{yyyy-MM-dd}", "Data fattura (formato custom)" }
                    , { "%O", "Original filename" }
                    , { "%S", "Progressivo SDI" }
                    , { "%R", "Fattura (status)" }
                    , { "%FN", "Codice Interno" }
                    , { "%T", "Ultimo aggiornamento/Data ricezione (dd.MM.yyyy)" }
                    , { "%T{yyyy-MM-dd}", "Ultimo aggiornamento/Data ricezione (formato custom)" }
                };
            }
        }
    }
}
