using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WelviRel.GUI
{
    /// <summary>
    /// Asks which layers of a DXF file to import, and whether into a new stage or into the
    /// current one (offered only when there is a current stage)
    /// </summary>
    public class ImportDxfDialog : Window
    {
        private readonly List<CheckBox> layerBoxes;
        private readonly RadioButton newStage;

        public ImportDxfDialog(string[] layers, bool canInsertIntoCurrentStage)
        {
            Title = Synevan.Localize.Resources.Apl.Rbn_ImportDXF;
            Width = 360;
            Height = 400;
            var fields = DialogLayout.Fields(this);
            layerBoxes = layers.Select(l => new CheckBox { Content = l, IsChecked = true, Margin = new Thickness(2) }).ToList();
            foreach (var box in layerBoxes)
                fields.Children.Add(box);
            newStage = new RadioButton { Content = "New stage", IsChecked = !canInsertIntoCurrentStage, Margin = new Thickness(2, 10, 2, 2) };
            fields.Children.Add(newStage);
            fields.Children.Add(new RadioButton { Content = "Current stage", IsChecked = canInsertIntoCurrentStage, IsEnabled = canInsertIntoCurrentStage, Margin = new Thickness(2) });
        }

        /// <summary>True to import into a new stage</summary>
        public bool CreateStage => newStage.IsChecked == true;

        /// <summary>The names of the layers ticked</summary>
        public IEnumerable<string> SelectedLayers => layerBoxes.Where(b => b.IsChecked == true).Select(b => (string)b.Content).ToList();
    }
}
