/*
 * Builds an auto-sized window with a labelled text box and OK and Cancel buttons. The box starts
 * with the current value, in the user's culture, when the parameter is constant; otherwise it
 * starts empty. OK writes the value only if it parses and lies in range; otherwise the dialog
 * stays open.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Synevan.Data;
using Synevan.Shared;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Edits the constant value of a material parameter; OK sets it, Cancel leaves it
    /// </summary>
    public class MaterialParameterDialog : Window
    {
        public MaterialParameterDialog(MaterialParameter parameter, string displayName)
        {
            Title = displayName;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var value = new TextBox { MinWidth = 120, Margin = new Thickness(5) };
            if (parameter.IsConstant)
                value.Text = parameter.ConstantValue.ToString(CultureInfo.CurrentCulture);
            // IsDefault makes Enter press OK; IsCancel makes Escape close the dialog without
            // changing the parameter.
            var ok = new Button { Content = Localizer.Tr("OK"), MinWidth = 75, Margin = new Thickness(5), IsDefault = true };
            var cancel = new Button { Content = Localizer.Tr("Cancel"), MinWidth = 75, Margin = new Thickness(5), IsCancel = true };
            ok.Click += (s, a) =>
            {
                // Parsing uses the user's culture and Float style, so under an English culture
                // "1,5" fails to parse and the dialog stays open.
                if (!double.TryParse(value.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out var v)) return;
                // The bounds are inclusive: with Max 0.5, the value 0.5 is accepted and 0.6 is
                // refused.
                if (v < parameter.Min || v > parameter.Max) return;
                parameter.SetConstantValue(v);
                DialogResult = true;
            };
            Content = new StackPanel
            {
                Children =
                {
                    new StackPanel { Orientation = Orientation.Horizontal, Children = { new TextBlock { Text = displayName, Margin = new Thickness(5) }, value } },
                    new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Children = { ok, cancel } },
                }
            };
        }
    }
}
