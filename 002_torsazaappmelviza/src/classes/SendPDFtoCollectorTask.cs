/*
 * Uploads files from a watched folder to a collector identified by Working_CollectorKey. The
 * overrides set the batching rules: several file types, zipped, at most 5 MB or 50 files per
 * batch, with no approval option. DoWork_File sends the file's raw bytes in one call and splits
 * the returned per-file states into accepted file names and a name-to-message error map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using GarneRo;
using GarneRo.ExchangeServiceManager;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class SendPDFtoCollectorTask : ITaskFolderWatching
    {
        public override string Description
        {
            get { return "Invio fatture per la conversione \"PREMIUM\""; }
        }

        public override string WorkingFolder_SearchPattern
        {
            // Several patterns joined by '|' in one string, covering documents, spreadsheets and
            // archives.
            get { return "*.pdf|*.xml|*.p7m|*.txt|*.xls|*.csv|*.zip|*.rar"; }
        }

        public override bool WorkingFolder_UseZip
        {
            get { return true; }
        }

        public override long? WorkingFolder_ZipMaxSizeMB
        {
            get { return 5; }
        }

        public override long? WorkingFolder_ZipMaxFilesCount
        {
            get { return 50; }
        }

        public override bool MustApproval_Allowed
        {
            // False here, and the three approval strings below are null, so must_approve is not
            // forwarded by DoWork_File.
            get { return false; }
        }

        public override string MustApproval_Description
        {
            get { return null; }
        }

        public override string MustApproval_SubFolderName
        {
            get { return null; }
        }

        public override string MustApproval_SubFolderName2
        {
            get { return null; }
        }

        /// <summary>
        /// Passed unchanged to the service on every upload; it must be set before DoWork_File runs.
        /// </summary>
        public string Working_CollectorKey { get; set; }

        public override void DoWork_File(ApiManager services, string input_filepath, bool? must_approve, out string[] outputs_OK, out Dictionary<string, string> outputs_errors)
        {
            using (ExchangeServices exchange = services.Initialize_ExchangeServices())
            {
                string authToken = services.GetAuthorizationToken();

                // INVIO PDF ALLE FINESTRE CLIENTI
                byte[] fileContents = File.ReadAllBytes(input_filepath);

                // The service returns one state per processed file, whether it succeeded or
                // failed.
                ExchangeState[] state_from_pdf = exchange.Exchange_ImportZipPDFToCollector(
                    authToken,
                    fileContents,
                    Working_CollectorKey);

                // OUTPUTS

                outputs_OK = state_from_pdf.Where(p => !p.IsErrorExchange).Select(p => p.Filename).ToArray();

                // ToDictionary throws ArgumentException if two failed states share the same
                // Filename.
                outputs_errors = state_from_pdf.Where(p => p.IsErrorExchange).ToDictionary(p => p.Filename, p => p.Message);
            }
        }
    }
}
