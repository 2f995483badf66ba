using System.ComponentModel;

namespace torsaza.app.melviza.WPF.Helpers
{
    /// <summary>
    /// Base for the objects bound by the windows: raises PropertyChanged for the named property.
    /// </summary>
    public abstract class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
