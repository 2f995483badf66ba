/*
 * Uploads PDF files from a watched folder to the platform for conversion. Batches are zipped with
 * at most 5 MB or 50 files each. Approval is allowed, with two subfolder names given. DoWork_File
 * sends the file bytes plus a flag derived from must_approve, then splits the returned states into
 * accepted names and an error map.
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
    public class SendPDFtoXMLTask : ITaskFolderWatching
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.SendPdf_Task_Description; }
        }

        public override string WorkingFolder_SearchPattern
        {
            get { return "*.pdf"; }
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
            get { return true; }
        }

        public override string MustApproval_Description
        {
            get { return torsaza.app.melviza.Properties.Resources.SendPdf_Task_MustApprovalDescription; }
        }

        public override string MustApproval_SubFolderName
        {
            // The two names are returned as given, one Italian and one English.
            get { return "Bozze"; }
        }

        public override string MustApproval_SubFolderName2
        {
            get { return "Drafts"; }
        }

        public override void DoWork_File(ApiManager services, string input_filepath, bool? must_approve, out string[] outputs_OK, out Dictionary<string, string> outputs_errors)
        {
            using (ExchangeServices exchange = services.Initialize_ExchangeServices())
            {
                string authToken = services.GetAuthorizationToken();

                // DEPOSITO PDF SU PIATTAFORMA
                byte[] fileContents = File.ReadAllBytes(input_filepath);

                // The flag is the inverse of must_approve: null or false gives true, true gives
                // false.
                ExchangeState[] state_from_pdf = exchange.Exchange_ImportZipPDFToConvert(
                    authToken,
                    fileContents,
                    !(must_approve ?? false));

                // OUTPUTS

                outputs_OK = state_from_pdf.Where(p => !p.IsErrorExchange).Select(p => p.Filename).ToArray();

                // A repeated Filename among failed states makes ToDictionary throw
                // ArgumentException.
                outputs_errors = state_from_pdf.Where(p => p.IsErrorExchange).ToDictionary(p => p.Filename, p => p.Message);
            }
        }
    }
}
