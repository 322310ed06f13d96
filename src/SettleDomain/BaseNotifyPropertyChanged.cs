/*
 * Base for models that tell a bound view which property changed; OnPropertyChanged does nothing
 * while no one subscribes.
 */
using System.ComponentModel;

namespace PELVORIO.Plugins.SettleDomain.Model
{
    public class BaseNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
