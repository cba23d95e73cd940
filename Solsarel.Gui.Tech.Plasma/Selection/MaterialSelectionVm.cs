/*
 * Keeps the material type title and both option lists fixed from construction, while the chosen
 * material and thickness are separate properties that notify bound views on change and start out
 * null.
 */
using DynamicData;
using ReactiveUI;

namespace Solsarel.Tech.Plasma.Gui.Selection
{
    /// <summary>
    /// Choice of material and thickness out of the lists given.
    /// </summary>
    public class MaterialSelectionVm : ReactiveObject
    {
        private Material selectedMaterial_;
        private MaterialThicknessWrapper selectedThickness_;

        public string MaterialTypeTitle { get; }
        public IObservableList<Material> AvailableMaterials { get; }
        public IObservableList<MaterialThicknessWrapper> AvailableThicknesses { get; }

        public Material SelectedMaterial
        {
            get => selectedMaterial_;
            set => this.RaiseAndSetIfChanged(ref selectedMaterial_, value);
        }

        public MaterialThicknessWrapper SelectedThickness
        {
            get => selectedThickness_;
            set => this.RaiseAndSetIfChanged(ref selectedThickness_, value);
        }

        public MaterialSelectionVm(
            string materialTypeTitle,
            IObservableList<Material> availableMaterials,
            IObservableList<MaterialThicknessWrapper> availableThicknesses)
        {
            MaterialTypeTitle = materialTypeTitle;
            // The lists are kept by reference, so items their owner adds or removes later show up
            // here without building a new object.
            AvailableMaterials = availableMaterials;
            AvailableThicknesses = availableThicknesses;
        }
    }
}
