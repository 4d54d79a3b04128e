/*
 * Base for bindable models: subclasses call OnPropertyChanged, which raises PropertyChanged only
 * when a handler is subscribed, passing the property name unchanged.
 */
using System.ComponentModel;
namespace Fenvirix.Motor.Client.Core
{
    public abstract class NotifyModelBase : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }
}
