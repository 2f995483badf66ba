/*
 * Bindable wrapper around a task that exposes its status, last run time and message, raising a
 * change notification when any of these is set.
 */
using torsaza.app.melviza.WPF.Helpers;

namespace torsaza.app.melviza.classes
{
    public class TaskRunning : NotifyPropertyChanged
    {
        public ITask Task { get; set; }
        private JobStatus _Status;
        /// <summary>
        /// The setter notifies even when the value is unchanged, so every assignment refreshes
        /// bound views.
        /// </summary>
        public JobStatus Status { 
            get { return _Status; }
            set { _Status = value; OnPropertyChanged("Status"); }
        }

        private System.Nullable<System.DateTime> _LastRunningTimestamp;
        public System.Nullable<System.DateTime> LastRunningTimestamp
        {
            get { return _LastRunningTimestamp; }
            set { _LastRunningTimestamp = value; OnPropertyChanged("LastRunningTimestamp"); }
        }
                
        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { _Message = value; OnPropertyChanged("Message"); }
        }


        /// <summary>
        /// Numeric values are given explicitly, with Unknown as the default zero value of a new
        /// instance.
        /// </summary>
        public enum JobStatus
        {
            Unknown = 0,
            OK = 1,
            Running = 2,
            Error = 3,
            Paused = 4
        }
    }
}
