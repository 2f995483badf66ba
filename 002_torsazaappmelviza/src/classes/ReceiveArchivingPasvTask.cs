/*
 * Fetches invoices received within the given timestamp window and keeps only those whose Status is
 * "imported". The invoices service is opened and disposed inside the one call.
 */
using System;
using System.Linq;
using GarneRo;
using GarneRo.InvoicesServiceManager;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class ReceiveArchivingPasvTask : ITaskReceiverFatture
    {
        public override string Description
        {
            get { return "Ricezione fatture passive importate per la sola conservazione"; }
        }

        public override Invoice[] DoWork_ReceiveFatture(ApiManager services, DateTime timestamp_from, DateTime timestamp_to)
        {
            using (InvoicesServices invoices = services.Initialize_InvoicesServices())
            {
                string authToken = services.GetAuthorizationToken();

                // ToArray forces the status filter to run before the using block disposes the
                // service.
                return invoices.Invoices_ListReceivedByTimestamp(authToken, timestamp_from, timestamp_to)
                    .Where(p => p.Status == "imported").ToArray(); 
            }
        }
    }
}
