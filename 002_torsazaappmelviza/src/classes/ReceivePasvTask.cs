/*
 * Fetches invoices received within the given timestamp window. It keeps every invoice whose Status
 * is not "imported", the exact complement of ReceiveArchivingPasvTask's filter on the same list.
 */
using System;
using System.Linq;
using GarneRo;
using GarneRo.InvoicesServiceManager;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class ReceivePasvTask : ITaskReceiverFatture
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.ReceivePasv_Task_Description; }
        }

        public override Invoice[] DoWork_ReceiveFatture(ApiManager services, DateTime timestamp_from, DateTime timestamp_to)
        {
            using (InvoicesServices invoices = services.Initialize_InvoicesServices())
            {
                string authToken = services.GetAuthorizationToken();

                // ToArray runs the filter while the service is still open; a null Status also
                // passes this test.
                return invoices.Invoices_ListReceivedByTimestamp(authToken, timestamp_from, timestamp_to)
                    .Where(p => p.Status != "imported").ToArray(); 
            }
        }
    }
}
