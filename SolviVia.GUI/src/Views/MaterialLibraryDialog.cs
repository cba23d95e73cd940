/*
 * Lays out a window with library file names on the left, the chosen file's materials filling the
 * rest, and a save button along the bottom. Everything works through the concrete MaterialProvider
 * type only.
 */
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SolviVia.GUI.Services;
using Synevan.Shared;
using static Synevan.Data.Materials;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Lists the material library files and the materials of the chosen one, and saves the
    /// project's materials as a library file
    /// </summary>
    public class MaterialLibraryDialog : Window
    {
        public MaterialLibraryDialog(IMaterialProvider materialProvider)
        {
            Title = Localizer.Tr("Material library");
            Width = 600;
            Height = 400;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current.MainWindow;

            // The cast gives null for any other provider type; then both lists stay empty and the
            // save button is disabled.
            var provider = materialProvider as MaterialProvider;
            var files = new ListBox { Width = 200 };
            var materials = new ListBox();
            if (provider != null)
            {
                files.ItemsSource = provider.QueryMaterialFiles().Select(Path.GetFileName).ToArray();
                // The list holds bare file names, so the chosen name is joined back onto the
                // material folder before that library is read.
                files.SelectionChanged += (s, a) =>
                {
                    var file = Path.Combine(provider.GetMaterialFolder(), (string)files.SelectedItem);
                    materials.ItemsSource = provider.ReadLibrary(file).Values.ToArray();
                };
            }
            var save = new Button { Content = Localizer.Tr("Save project materials"), IsEnabled = provider != null };
            save.Click += (s, a) =>
            {
                // The save dialog proposes a default file name in the material folder; a null
                // result means nothing is written.
                var file = Dialog.SaveFile(Path.Combine(provider.GetMaterialFolder(), "Materials.g2x.lib"), provider.GetMaterialFileFilter());
                if (file == null) return;
                provider.SaveLibrary(file, provider.GetProjectMaterials().Values);
                // The file list is read again so that a newly saved library appears in it.
                files.ItemsSource = provider.QueryMaterialFiles().Select(Path.GetFileName).ToArray();
            };
            DockPanel.SetDock(save, Dock.Bottom);
            DockPanel.SetDock(files, Dock.Left);
            // A DockPanel lets its last child fill the remaining space, so materials must stay
            // last after the two docked elements.
            Content = new DockPanel { Children = { save, files, materials } };
        }
    }
}
