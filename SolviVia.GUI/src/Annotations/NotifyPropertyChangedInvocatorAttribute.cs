using System;

namespace SolviVia.GUI.Annotations
{
    /// <summary>
    /// Indicates that the marked method is a special method that raises a PropertyChanged event.
    /// </summary>
    /// <remarks>
    /// This attribute is commonly placed on a method that is responsible for raising the PropertyChanged event,
    /// such as a RaisePropertyChanged method that takes the property name as a parameter.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        /// <summary>
        /// Leaves ParameterName null.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute()
        {
        }

        /// <summary>
        /// Names the parameter of the marked method that carries the property name.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute(string parameterName)
        {
            ParameterName = parameterName;
        }

        /// <summary>
        /// Set only through the constructor.
        /// </summary>
        public string ParameterName { get; private set; }
    }
}
