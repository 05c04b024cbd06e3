/*
 * Base for view models: setters call RaisePropertyChanged so bindings reread that property;
 * nothing is raised when no handler is attached.
 */
using System.ComponentModel;

namespace ZenraRo.Core.MVVM
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
