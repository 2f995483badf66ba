/*
 * Runs a set of enabled tasks and tracks each one's status in a TaskRunning wrapper. The
 * constructor wraps the enabled tasks. If there are tasks and a positive waiting time, it also
 * starts a dispatcher timer that ticks every 30 seconds. On each tick, if no task is running, the
 * timer starts at most one idle task whose last run is old enough. Run starts one task on a new
 * thread, while RunAll runs the idle tasks one after another on the calling thread. Run_DoWork
 * makes up to three attempts, one minute apart, and then stamps the finish time.
 */
using dev.core.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Threading;
using GarneRo;

namespace torsaza.app.melviza.classes
{
    public class TaskRunner
    {
        #region " Private Members "

        /// <summary>
        /// Minutes that must pass after a task's last finish before the timer starts it again. A
        /// value of zero or less means no timer is created and Timer_Tick does nothing.
        /// </summary>
        private int _SchedulerWaitingMins { get; set; }

        private ApiManager _ApiManager { get; set; }

        #region " RunningCollection "

        public List<TaskRunning> RunningCollection { get; set; }

        #endregion

        #region " IsRunning "

        /// <summary>
        /// Returns false when the collection is null, and true when any wrapper has Running status.
        /// Timer_Tick uses it so scheduled runs never overlap.
        /// </summary>
        public Boolean IsRunning
        {
            get
            {
                // Check
                if (RunningCollection == null) return false;

                // Return
                return RunningCollection.Where(p => p.Status == TaskRunning.JobStatus.Running).Count() > 0;
            }
        }

        #endregion

        #region " _Timer "

        private System.Windows.Threading.DispatcherTimer _Timer { get; set; }

        #endregion

        #endregion

        #region " Constructors "

        public TaskRunner(TasksContext context, ApiManager services)
        {
            LogManager.Log($"TaskRunner(context)", App._LogSource);

            // Save
            this._SchedulerWaitingMins = context.SchedulerWaitingMins;
            this._ApiManager = services;

            // Only enabled tasks are wrapped. Each starts as Unknown, which Run, RunAll and the
            // timer all treat as ready to start.
            this.RunningCollection = context.TaskCollection.Where(p => p.IsEnabled).Select(p =>
            new TaskRunning()
            {
                Task = p,
                Status = TaskRunning.JobStatus.Unknown
            }).ToList();

            LogManager.Log($"TaskRunner.Tasks.SchedulerWaitingMins [{this._SchedulerWaitingMins} min.]", App._LogSource);
            LogManager.Log($"TaskRunner.Tasks.Count [{this.RunningCollection.Count} tasks]", App._LogSource);
            this.RunningCollection.ForEach(p => LogManager.Log($"TaskRunner.{p.Task.Name}.Info [{p.Task.ToString()}]", App._LogSource));

            // Timer init
            if (this.RunningCollection.Count > 0 && this._SchedulerWaitingMins > 0)
            {
                // Stop if is working
                if (this._Timer != null) this._Timer.Stop();

                // Init
                this._Timer = new DispatcherTimer();
                this._Timer.Tick += Timer_Tick;
                // This is only the polling interval, not the run interval. For example, with a
                // 5-minute wait a task becomes due 300 seconds after its last finish, but it
                // starts at the next tick, which can be up to 30 seconds later.
                this._Timer.Interval = new TimeSpan(0, 0, 30); // ogni 30 secondi

                LogManager.Log($"TaskRunner.Timer.Start()", App._LogSource);
                this._Timer.Start();
            }
        }


        #endregion

        #region " Run - Pause "

        // --------------------------------------------------------------------
        public void Run(TaskRunning running, Boolean force_start)
        {
            // Running and Paused tasks are ignored here. A task in Error restarts only when
            // force_start is true. The status is set to Running before the thread starts, so
            // IsRunning blocks the timer right away.
            LogManager.Log($"TaskRunner.{running.Task.Name}.Run [status: '{running.Status.Name()}', force_start: '{force_start}']", App._LogSource);

            // Cambio in uno stato se necessario
            if (running.Status == TaskRunning.JobStatus.OK ||
                running.Status == TaskRunning.JobStatus.Unknown ||
                (running.Status == TaskRunning.JobStatus.Error && force_start))
            {
                // Prepara
                running.Status = TaskRunning.JobStatus.Running;

                // Esegue asincrono
                var t = new System.Threading.Thread(Run_DoWork);
                // The wrapper is passed as the thread argument, and Run_DoWork casts it back to
                // TaskRunning.
                t.Start(running);
            }
        }
        // --------------------------------------------------------------------
        // --------------------------------------------------------------------
        public void RunAll()
        {
            // Loop
            foreach (var p in this.RunningCollection.Where(p => p.Status == TaskRunning.JobStatus.OK || p.Status == TaskRunning.JobStatus.Unknown))
            {
                // Log
                LogManager.Log($"TaskRunner.RunAll.{p.Task.Name}]", App._LogSource);

                // Prepara
                p.Status = TaskRunning.JobStatus.Running;

                // Avvia
                Run_DoWork(p);
            }
        }
        // --------------------------------------------------------------------
        private void Run_DoWork(Object args)
        {
            // Readme
            var running = (TaskRunning)args;

            // Up to 3 times
            for (int max = 3, term = 1; term <= max; term++)
            {
                // Try
                try
                {
                    // Log
                    LogManager.Log($"TaskRunner.{running.Task.Name}.DoWork" + (term > 1 ? $" [retry {term}° attempt]" : ""), App._LogSource);

                    // Esegue
                    String message;
                    // If DoWork throws, the next two lines are skipped, and the status and message
                    // keep their earlier values for the retry.
                    running.Task.DoWork(this._ApiManager, out message);
                    running.Status = TaskRunning.JobStatus.OK;
                    running.Message = message;

                    // Log
                    LogManager.Log($"TaskRunner.{running.Task.Name}.OK [message: '{message}']", App._LogSource);

                    // Exit
                    break;

                }
                catch (Exception ex)
                {
                    // Log
                    LogManager.Log(ex, true, App._LogSource);
                    // Each failure is written both to the application log source and to a log
                    // named after the task.
                    LogManager.Log(ex, true, running.Task.Name);

                    // Log
                    var s = $"TaskRunner.{running.Task.Name}.{(term < max ? "Error (waiting 60 secs. for retry)" : "Failed")}";
                    // The text says "waiting 60 secs" on the first two failures and "Failed" on
                    // the third.
                    LogManager.Log(s, App._LogSource);
                    LogManager.Log(s, running.Task.Name);

                    // A meno di 3 tentativi
                    if (term < max)
                    {
                        // In attesa
                        running.Status = TaskRunning.JobStatus.Running;

                        // Attende 1 min
                        System.Threading.Thread.Sleep(60000);

                    }
                    // Raggiunti i 3 tentativi
                    else
                    {
                        // Prepara stop info
                        running.Status = TaskRunning.JobStatus.Error;
                    }
                    // After the third failure the loop ends with status Error. The finish
                    // timestamp is still set below, so a failed task also counts toward the
                    // waiting time, but the timer never picks Error tasks.
                    continue;
                }
            }

            // Salva dettaglio attivita'
            running.LastRunningTimestamp = DateTime.Now;
        }
        // --------------------------------------------------------------------
        #endregion

        #region " Pause "

        public void Pause(TaskRunning running, Boolean pause_on)
        {
            // Only OK or Unknown tasks can be paused. Running and Error tasks are left unchanged
            // by a pause request.
            LogManager.Log($"TaskRunner.{running.Task.Name}.Pause [pause_on: '{pause_on}']", App._LogSource);

            // Pause ON
            if (pause_on && (running.Status == TaskRunning.JobStatus.OK || 
                running.Status == TaskRunning.JobStatus.Unknown))
            {
                running.Status = TaskRunning.JobStatus.Paused;
                running.Message = "In pausa";
            }
            // Pause OFF
            else if (!pause_on && running.Status == TaskRunning.JobStatus.Paused)
            {
                // Resuming sets Unknown so the task is ready again. LastRunningTimestamp is kept,
                // so the timer still waits the full interval since its last run.
                running.Status = TaskRunning.JobStatus.Unknown;
                running.Message = null;
            }
        }
        #endregion

        #region " Timer "

        /// <summary>
        /// Picks the first task in collection order that has never run, or whose last finish is at
        /// least waiting_secs ago, and whose status is OK or Unknown. With a 10-minute wait,
        /// waiting_secs is 600, so a task that finished 599 seconds ago is skipped. The chosen task
        /// is started through Run without force_start.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            // Check in esecuzione
            if (this.IsRunning) return;

            // Check
            if (this._SchedulerWaitingMins <= 0) return;

            // Calcola secondi
            var waiting_secs = this._SchedulerWaitingMins * 60;

            // Vede se c'e' da avviare
            var running = (from p in this.RunningCollection.Where(p => !p.LastRunningTimestamp.HasValue || (p.LastRunningTimestamp.HasValue ? DateTime.Now.Subtract(p.LastRunningTimestamp.Value).TotalSeconds >= waiting_secs : false))
                           where p.Status == TaskRunning.JobStatus.OK || p.Status == TaskRunning.JobStatus.Unknown
                           select p).FirstOrDefault();

            // Esegui
            if (running != null)
                Run(running: running,
                    force_start: false);
        }
        #endregion
    }
}
