using System.ComponentModel;

namespace Ec2Launch.Settings.ViewModel
{
    /// <summary>
    /// Base class of the view models: tells the bindings which property has changed.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises <see cref="PropertyChanged" /> with the name of the changed property.
        /// </summary>
        protected void RaisePropertyChangedEvent(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
