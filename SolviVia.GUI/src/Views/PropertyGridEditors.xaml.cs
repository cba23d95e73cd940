using System.Windows;
using System.Windows.Controls;
using Synevan.Data;
using Synevan.Data.Parameters;
using Synevan.GUI.PropertyGrid;
using SolviVia.Model.Interfaces;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// The property grid's editor templates; an edit sets the row's value, which raises the
    /// grid's ComponentChanged.
    /// </summary>
    public partial class PropertyGridEditors : ResourceDictionary
    {
        public PropertyGridEditors()
        {
            InitializeComponent();
        }

        private static SimpleProperty Row(object sender) => (SimpleProperty)((FrameworkElement)sender).DataContext;

        private void MaterialType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var row = Row(sender);
            var type = ((ComboBox)sender).SelectedItem as MaterialType;
            // Showing the current type selects it too; only another type is an edit.
            if (row.IsReadOnly || type == null || type.Name == (row.Value as MaterialTypeName)?.Name) return;
            row.Value = new MaterialTypeName(type.Name);
        }

        /// <summary>
        /// The parameter dialog edits the parameter in place; OK counts as an edit of the row.
        /// </summary>
        private void MaterialParameter_Click(object sender, RoutedEventArgs e)
        {
            var row = Row(sender);
            var parameter = (MaterialParameter)row.Value;
            // The registered factory (the interface names no member) makes the dialog.
            var factory = (ParameterDialogFactory)((IG3App)Application.Current).Resolve<IParameterDialogFactory>();
            var dialog = factory.Create(parameter, row.DisplayName);
            dialog.Owner = Application.Current.MainWindow;
            if (dialog.ShowDialog() == true)
                row.Value = parameter;
        }

        private void ValueOrEnum_LostFocus(object sender, RoutedEventArgs e)
        {
            var row = Row(sender);
            var text = ((TextBox)sender).Text;
            if (text == row.Value?.ToString()) return;
            // ValueOrEnum<T>.Parse takes a number or a member name of T.
            var value = row.Value;
            value.GetType().GetMethod("Parse").Invoke(value, new object[] { text });
            row.Value = value;
        }
    }
}
