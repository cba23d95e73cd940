using System.ComponentModel;
using System.Windows;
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

        /// <summary>
        /// True inside a designer, where there is no running program to take services from.
        /// </summary>
        protected bool IsInDesign => DesignerProperties.GetIsInDesignMode(new DependencyObject());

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
