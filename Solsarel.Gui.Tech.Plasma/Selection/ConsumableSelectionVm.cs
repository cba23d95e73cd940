/*
 * A view model holding a title, three caller-supplied observable lists of choices and the current
 * choice from each list. Each setter goes through ReactiveUI's RaiseAndSetIfChanged, so a
 * property-changed notification is raised only when the value actually changes and bound views
 * update. The selections are independent of the lists: a value set here is kept even when it is
 * not among the available items.
 */
using DynamicData;
using ReactiveUI;

namespace Solsarel.Tech.Plasma.Gui.Selection
{
    /// <summary>
    /// Choice of consumable group and gases out of the lists given.
    /// </summary>
    public class ConsumableSelectionVm : ReactiveObject
    {
        private ConsumableGroupAlias selectedConsumableGroup_;
        private Gas selectedPlasmaGas_;
        private Gas selectedShieldGas_;

        public string ConsumableTypeTitle { get; }
        /// <summary>
        /// The lists are stored as given, not copied, so changes made by their owner show through.
        /// </summary>
        public IObservableList<ConsumableGroupAlias> AvailableConsumableGroups { get; }
        public IObservableList<Gas> AvailablePlasmaGases { get; }
        public IObservableList<Gas> AvailableShieldGases { get; }

        public ConsumableGroupAlias SelectedConsumableGroup
        {
            get => selectedConsumableGroup_;
            // Setting the same group again raises no notification.
            set => this.RaiseAndSetIfChanged(ref selectedConsumableGroup_, value);
        }

        public Gas SelectedPlasmaGas
        {
            get => selectedPlasmaGas_;
            set => this.RaiseAndSetIfChanged(ref selectedPlasmaGas_, value);
        }

        public Gas SelectedShieldGas
        {
            get => selectedShieldGas_;
            set => this.RaiseAndSetIfChanged(ref selectedShieldGas_, value);
        }

        public ConsumableSelectionVm(
            string consumableTypeTitle,
            IObservableList<ConsumableGroupAlias> availableConsumableGroups,
            IObservableList<Gas> availablePlasmaGases,
            IObservableList<Gas> availableShieldGases)
        {
            ConsumableTypeTitle = consumableTypeTitle;
            AvailableConsumableGroups = availableConsumableGroups;
            AvailablePlasmaGases = availablePlasmaGases;
            AvailableShieldGases = availableShieldGases;
        }
    }
}
