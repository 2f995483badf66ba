/*
 * Report task for VAT data: it plugs the report.IVA prefix and the status report call of the
 * DatiIVA service into the shared period loop of ITaskReports.
 */
using System;
using System.Windows;
using GarneRo;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class ReportStatusIVATask : ITaskReports
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.ReportStatusIVA_Task_Description; }
        }

        public override string Report_FilenamePrefix
        {
            get { return "report.IVA"; }
        }


        /// <summary>
        /// Opens a DatiIVA service for each period and returns the status report bytes for the
        /// given range.
        /// </summary>
        public override byte[] DoWork_GetReport(ApiManager services, bool use_xlsx, DateTime timestamp_from, DateTime timestamp_to)
        {
            using (var service = services.Initialize_DatiIVAServices())
            {
                var token = services.GetAuthorizationToken();
                return service.DatiIVA_GetStatusReport(token, timestamp_from, timestamp_to, use_xlsx);
            }
        }
    }
}
