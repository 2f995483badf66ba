/*
 * Report task for package status: it plugs the report.pack prefix and the pack report call of the
 * vendor service into the shared period loop of ITaskReports.
 */
using System;
using System.Windows;
using GarneRo;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public class ReportStatusPackTask : ITaskReports
    {
        public override string Description
        {
            get { return torsaza.app.melviza.Properties.Resources.ReportPackStatus_Task_Description; }
        }

        public override string Report_FilenamePrefix
        {
            get { return "report.pack"; }
        }


        /// <summary>
        /// Opens a vendor service for each period and requests the pack report through
        /// Userdata_GetPackReport for the given range.
        /// </summary>
        public override byte[] DoWork_GetReport(ApiManager services, bool use_xlsx, DateTime timestamp_from, DateTime timestamp_to)
        {
            using (var service = services.Initialize_VendorServices())
            {
                var token = services.GetAuthorizationToken();
                return service.Userdata_GetPackReport(token, timestamp_from, timestamp_to, use_xlsx);
            }
        }
    }
}
