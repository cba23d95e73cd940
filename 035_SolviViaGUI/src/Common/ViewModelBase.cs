using System.ComponentModel;
using System.Runtime.CompilerServices;
using SolviVia.GUI.Annotations;

namespace SolviVia.GUI.Common
{
    /// <summary>
    /// Base of the view models: tells the bound views which properties changed.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void RaisePropertyChanged(params string[] propertyNames)
        {
            foreach (var name in propertyNames)
                RaisePropertyChanged(name);
        }
    }
}
