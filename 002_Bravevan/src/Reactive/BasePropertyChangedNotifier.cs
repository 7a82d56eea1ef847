using PropertyChanged;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bravevan.Reactive
{
    public abstract class BasePropertyChangedNotifier : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling member's name when a property setter calls this
        /// with no argument.
        /// </summary>
        protected void RaisePropertyChangedEvent([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
