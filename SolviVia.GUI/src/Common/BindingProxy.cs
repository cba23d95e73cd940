using System.Windows;

namespace SolviVia.GUI.Common
{
    /// <summary>
    /// This class is only used to ade access to the parent DataContext view System.Windows.Data.BindingProxy
    /// https://stackoverflow.com/questions/30472342/wpf-datacontext-in-contextmenu-of-gridviewcolumnheader/51031419#51031419
    /// </summary>
    public class BindingProxy : Freezable
    {

        /// <summary>
        /// Freezable requires this factory to create instances when cloning.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }

        public object Data {
            get { return (object)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        /// <summary>
        /// Holds any object, and the default is null.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
                DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new UIPropertyMetadata(null));
    }
}
