/*
 * Uploads XML invoice files from a watched folder for sending. Batches are zipped with at most 5
 * MB or 25 files each, half the file limit of the PDF tasks. Approval is allowed, with two
 * subfolder names given. DoWork_File sends the bytes and splits the returned states into accepted
 * names and an error map.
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
    public class SendXMLTask : ITaskFolderWatching
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.send_Task_Description; }
        }

        public override string WorkingFolder_SearchPattern
        {
            get { return "*.xml"; }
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
            get { return 25; }
        }

        public override bool MustApproval_Allowed
        {
            get { return true; }
        }

        public override string MustApproval_Description
        {
            get { return torsaza.app.melviza.Properties.Resources.Send_Task_MustApproval_Description; }
        }

        public override string MustApproval_SubFolderName
        {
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

                // GIRO A YOU.PA FATTURE XML DA INVIARE
                byte[] fileContents = File.ReadAllBytes(input_filepath);

                // The last argument inverts must_approve: null or false sends true, true sends
                // false.
                ExchangeState[] state_from_xml = exchange.Exchange_ImportZipXMLPackToSend(
                    authToken,
                    fileContents,
                    !(must_approve ?? false));

                // OUTPUTS

                outputs_OK = state_from_xml.Where(p => !p.IsErrorExchange).Select(p => p.Filename).ToArray();

                // A repeated Filename among failed states makes ToDictionary throw
                // ArgumentException.
                outputs_errors = state_from_xml.Where(p => p.IsErrorExchange).ToDictionary(p => p.Filename, p => p.Message);
            }
        }
    }
}
