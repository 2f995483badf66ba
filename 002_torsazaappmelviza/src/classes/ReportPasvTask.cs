/*
 * Report task for passive invoices: it plugs the report.passive prefix and the passive-invoice
 * report call into the shared period loop of ITaskReports.
 */
using System;
using System.Windows;
using GarneRo;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class ReportPasvTask : ITaskReports
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.ReportPasv_Task_Description; }
        }

        public override string Report_FilenamePrefix
        {
            get { return "report.passive"; }
        }


        /// <summary>
        /// Opens its own invoice service per period and asks for the report covering the given
        /// range in the chosen format.
        /// </summary>
        public override byte[] DoWork_GetReport(ApiManager services, bool use_xlsx, DateTime timestamp_from, DateTime timestamp_to)
        {
            using (var service = services.Initialize_InvoicesServices())
            {
                var token = services.GetAuthorizationToken();
                return service.Invoices_GetPasvReport(token, timestamp_from, timestamp_to, use_xlsx);
            }
        }
    }
}
