using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Synevan.Data;
using Synevan.GUI.PropertyGrid;

namespace WelviRel
{
    /// <summary>
    /// The property grid's editor templates (App.xaml): an edit sets the row's value, which raises
    /// the grid's ComponentChanged (and asks BeforeChanged first).
    /// </summary>
    public partial class App
    {
        private static SimpleProperty Row(object sender) => (SimpleProperty)((FrameworkElement)sender).DataContext;

        /// <summary>
        /// A material or function parameter is edited by its constant value: the row gets a copy
        /// with the new value, so a blocked edit leaves the parameter as it was.
        /// </summary>
        private void ParameterValue_LostFocus(object sender, RoutedEventArgs e)
        {
            var row = Row(sender);
            var parameter = row.Value as MaterialParameter;
            if (parameter == null || row.IsReadOnly || !double.TryParse(((TextBox)sender).Text, NumberStyles.Float, ((TextBox)sender).Language.GetSpecificCulture(), out var value) || value == parameter.ConstantValue)
                return;
            var edited = (MaterialParameter)parameter.Clone();
            edited.SetConstantValue(value);
            row.Value = edited;
        }

        private void MaterialType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var row = Row(sender);
            var type = ((ComboBox)sender).SelectedItem as MaterialType;
            // Showing the current type selects it too; only another type is an edit.
            if (row.IsReadOnly || type == null || type.Name == (row.Value as MaterialTypeName)?.Name)
                return;
            row.Value = new MaterialTypeName(type.Name);
        }
    }
}
