/*
 * Exports reports for consecutive whole periods, daily or hourly, from the stored timestamp up to
 * the server's current time. A subclass supplies the report bytes and a file name prefix; each
 * non-empty report is written to WorkingFolder and the stored timestamp then moves to the server
 * time.
 */
using System;
using System.Windows;
using System.IO;
using GarneRo;

namespace torsaza.app.melviza.classes
{
    [Serializable]
    public abstract class ITaskReports : ITask
    {
        public bool Report_IsXlsxFormat { get; set; }
        public bool Report_IsDailyReport { get; set; }

        public abstract string Report_FilenamePrefix { get; }

        /// <summary>
        /// Supplied by subclasses: the report bytes for one period, in xlsx when use_xlsx is true
        /// and csv otherwise.
        /// </summary>
        public abstract byte[] DoWork_GetReport(ApiManager services, bool use_xlsx, DateTime timestamp_from, DateTime timestamp_to);

        public override void DoWork(ApiManager services, out string message)
        {
            LogInfo(string.Format("» Inizio attività [{0}]", Description));
            using (var service = services.Initialize_InvoicesServices())
            {
                LogInfo("Ricerca fatture da processare in corso");

                var timestamp_to = service.Invoices_WhatTimeIsIt(); //today
                var timestamp_from = TimestampLoad();
                // First run only records a start one day or one hour before the server time, so
                // the next run exports that last period.
                if(!timestamp_from.HasValue)
                {
                    LogInfo("Sincronizzazione timestamp in corso. Reports al prossimo avvio.");
                    TimestampSave(Report_IsDailyReport ? timestamp_to.AddDays(-1) : timestamp_to.AddHours(-1));
                    message = null;
                    return;
                }

                //Timestamp DAY base
                DateTime timestamp_day_base = new DateTime(timestamp_from.Value.Year, timestamp_from.Value.Month, timestamp_from.Value.Day);
                // The start is truncated to midnight, or to the hour in hourly mode, so periods
                // always align to whole days or hours.
                if (!Report_IsDailyReport)
                    timestamp_day_base = timestamp_day_base.AddHours(timestamp_from.Value.Hour);

                int TotalProcess = 0;
                // Only periods ending strictly before the server time are exported. Example,
                // hourly: start 09:40 and server time 12:15 give base 09:00 and reports for 09-10,
                // 10-11 and 11-12; 12:00-13:00 waits for a later run.
                for (var timestamp_period_end = Report_IsDailyReport ? timestamp_day_base.AddDays(1) : timestamp_day_base.AddHours(1); timestamp_period_end < timestamp_to; timestamp_period_end = Report_IsDailyReport ? timestamp_period_end.AddDays(1) : timestamp_period_end.AddHours(1))
                {
                    LogInfo(string.Format("Range temporale {0} -> {1}", timestamp_day_base, timestamp_period_end));
                    var data = DoWork_GetReport(services, this.Report_IsXlsxFormat, timestamp_day_base, timestamp_period_end);
                    if (data.Length > 0)
                    {
                        //Stream name
                        string filename = this.Report_FilenamePrefix + "." + timestamp_day_base.ToString("yyyyMMdd") + (Report_IsDailyReport ? "" : "." + timestamp_day_base.ToString("HH")) + (this.Report_IsXlsxFormat ? ".xlsx" : ".csv");                      
                        string local_filename = Path.Combine(WorkingFolder, filename);
                        
                        LogInfo(string.Format("Scrittura file in corso [{0}]", local_filename));

                        File.WriteAllBytes(local_filename, data);
                        TotalProcess++;
                    }
                    else
                    {
                        // An empty report is only logged and its period is not retried, since the
                        // timestamp is still saved below.
                        LogInfo("Errore nella risposta del server (empty bytes)");
                    }

                    timestamp_day_base = timestamp_period_end;
                }

                if (TotalProcess > 0)
                {
                    message = string.Format("{0} reports ricevuti", TotalProcess);
                    LogInfo(string.Format("» Fine attività: {0}", message));
                }
                else
                {
                    LogInfo("» Fine attività: Nessun nuovo report da eportare.");
                    message = null;
                }

                // Saved even when no report was written; the next run truncates it again, so the
                // current unfinished period is covered then.
                TimestampSave(timestamp_to);
            }
        }

    }
}
