/*
 * Wraps a tool Type as a ribbon entry with an enabled flag and a click command that whoever
 * creates the entry supplies. Name shows the localized DisplayNameAttribute text when the type has
 * one, otherwise the bare type name.
 */
using SolviVia.GUI.Common;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Input;

namespace SolviVia.GUI.ViewModels
{
    using Shared = Synevan.Shared;

    public class FeatureViewModel : ViewModelBase
    {
        private bool _isEnable;

        public FeatureViewModel(Type type)
        {
            Type = type;
        }

        public bool IsEnable
        {
            get => _isEnable;
            set
            {
                // Equal values return early, so bindings get no redundant change notification.
                if (_isEnable == value)
                {
                    return;
                }

                _isEnable = value;

                RaisePropertyChanged("IsEnable");
            }
        }

        public ICommand ClickCommand { get; set; }

        public Type Type { get; set; }

        public string Name
        {
            get
            {
                // The attribute is read again on every get; nothing is cached.
                var attr = Type.GetCustomAttribute<DisplayNameAttribute>();

                if (attr != null)
                {
                    return Shared.Localizer.Tr(attr.DisplayName);
                }

                return Type.Name;
            }
        }
    }
}
