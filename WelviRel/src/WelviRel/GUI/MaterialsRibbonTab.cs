using System.Linq;
using System.Windows;
using System.Windows.Controls.Ribbon;
using System.Windows.Input;
using Synevan.Data;
using Synevan.App;
using Synevan.GUI;

namespace WelviRel.GUI
{
    /// <summary>
    /// The ribbon tab of the project's materials: a button per material in its colour, dragged
    /// onto a shape of the canvas to give it the material
    /// </summary>
    public class MaterialsRibbonTab : SynevanRibbonTab
    {
        private readonly RibbonGroup materialsGroup = new RibbonGroup { Header = Synevan.Localize.Resources.Apl.Rbn_Materials };

        public MaterialsRibbonTab()
        {
            Header = Synevan.Localize.Resources.Apl.Rbn_Materials;
            Items.Add(materialsGroup);
            var newMaterial = new RibbonButton { Label = "New" };
            newMaterial.Click += (s, e) =>
            {
                if (SynevanProject.Current == null)
                    return;
                // a new material starts as a copy of the first material type
                var name = "Material " + (SynevanProject.Current.Materials.Count + 1);
                var material = MaterialType.MaterialTypeLibrary.FirstOrDefault()?.NewMaterial(name) ?? new Material { Name = name, Parameters = new MaterialType() };
                material.MaterialColor = new ARGB(255, 192, 192, 192);
                SynevanProject.Current.AddMaterial(material);
            };
            Items.Add(new RibbonGroup { Items = { newMaterial } });
        }

        /// <summary>A button for every material of the current project</summary>
        public void GenerateMaterialRibbonInfo()
        {
            materialsGroup.Items.Clear();
            if (SynevanProject.Current == null)
                return;
            foreach (var material in SynevanProject.Current.Materials.Values)
                RegisterNewMaterial(material);
        }

        /// <summary>Adds a button for the material</summary>
        public void RegisterNewMaterial(Material material)
        {
            if (material == null)
                return;
            var button = new RibbonButton { Tag = material };
            button.PreviewMouseMove += (s, e) =>
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                    DragDrop.DoDragDrop(button, new DataObject(typeof(Material), material), DragDropEffects.Copy);
            };
            // a click shows the material in the property pane; dragging assigns it
            button.Click += (s, e) => SynevanAppContext.Current.SelectObject(material, true);
            materialsGroup.Items.Add(button);
            UpdateMaterialButton(material);
        }

        /// <summary>Shows the material's name and colour on its button</summary>
        public void UpdateMaterialButton(Material material)
        {
            var button = materialsGroup.Items.OfType<RibbonButton>().FirstOrDefault(b => b.Tag == material);
            if (button == null)
                return;
            button.Label = material.Name;
            button.Background = SelectedBrushConverter.GetMaterialRenderBrush(material, false);
        }
    }
}
