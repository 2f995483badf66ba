/*
 * Fetches invoices sent within the given timestamp window and keeps those in one of four statuses.
 * The invoices service lives only for the call.
 */
using System;
using System.Linq;
using GarneRo;
using GarneRo.InvoicesServiceManager;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class ReceiveSubUserTask : ITaskReceiverFatture
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.Receive_Task_Description; }
        }

        public override Invoice[] DoWork_ReceiveFatture(ApiManager services, DateTime timestamp_from, DateTime timestamp_to)
        {
            using (InvoicesServices invoices = services.Initialize_InvoicesServices())
            {
                string authToken = services.GetAuthorizationToken();

                // Any Status outside these four exact strings, including "imported", is dropped
                // from the result.
                return invoices.Invoices_ListSentByTimestamp(authToken, timestamp_from, timestamp_to)
                    .Where(p => p.Status == "accepted_by_pa" || p.Status == "sent_to_pa" || p.Status == "sent_to_ade" || p.Status == "over_time" ).ToArray();
            }
        }
    }
}
