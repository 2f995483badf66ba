/*
 * Report task for issued invoices: it plugs the report.emesse prefix and the invoice status report
 * call into the shared period loop of ITaskReports.
 */
using System;
using System.Windows;
using GarneRo;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class ReportStatusTask : ITaskReports
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.ReportStatus_Task_Description; }
        }

        public override string Report_FilenamePrefix
        {
            get { return "report.emesse"; }
        }


        /// <summary>
        /// Opens its own invoice service for each period and returns the status report bytes for
        /// the given range.
        /// </summary>
        public override byte[] DoWork_GetReport(ApiManager services, bool use_xlsx, DateTime timestamp_from, DateTime timestamp_to)
        {
            using (var service = services.Initialize_InvoicesServices())
            {
                var token = services.GetAuthorizationToken();
                return service.Invoices_GetStatusReport(token, timestamp_from, timestamp_to, use_xlsx);
            }
        }
    }
}
