/*
 * Shows three drop-down lists, for a consumable group, a plasma gas and a shield gas, and keeps
 * them in step with a ConsumableSelectionVm. Each list is filled from a DynamicData source on the
 * view model through a BindingList that stays the combo box's data source. Each combo box's
 * selected item is bound two ways to the matching view model property. All subscriptions are made
 * when the control is activated and are released when it is deactivated.
 */
using System;
using System.ComponentModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Forms;
using DynamicData;
using ReactiveUI;
using ReactiveUI.Winforms;

namespace Solsarel.Tech.Plasma.Gui.Selection.Winforms;

public partial class ConsumableSelectionView : ReactiveUserControl<ConsumableSelectionVm>
{
    /// <summary>
    /// There is one list per combo box, created once and kept as its DataSource, so activations
    /// only change the list contents.
    /// </summary>
    private readonly BindingList<ConsumableGroupAlias> consumableGroupBindingList_ = new();
    private readonly BindingList<Gas> plasmaGasBindingList_ = new();
    private readonly BindingList<Gas> shieldGasBindingList_ = new();

    public ConsumableSelectionView()
    {
        InitializeComponent();

        // The data sources are attached before any items arrive, so later Bind calls update the
        // combo boxes in place instead of replacing their sources.
        cmbConsumableGroup.DataSource = consumableGroupBindingList_;
        cmbPlasmaGas.DataSource       = plasmaGasBindingList_;
        cmbShieldGas.DataSource       = shieldGasBindingList_;

        // This block runs on each activation, and everything added to disposables is torn down
        // when the view is deactivated.
        this.WhenActivated(
                           disposables =>
                           {
                               // Without a view model nothing is bound for this activation, and
                               // one assigned later takes effect only on the next activation.
                               if (ViewModel is null)
                               {
                                   return;
                               }

                               // The title is read once per activation, so later changes to it do
                               // not show.
                               grpConsumables.Text = ViewModel.ConsumableTypeTitle;

                               // initial setup
                               ViewModel.AvailableConsumableGroups.Connect()
                                   .ObserveOn(RxApp.MainThreadScheduler)
                                   .Bind(consumableGroupBindingList_)
                                   .Subscribe(_ => cmbConsumableGroup.SelectedItem = ViewModel.SelectedConsumableGroup)
                                   .DisposeWith(disposables);

                               // Each change set is moved to the UI thread before it touches the
                               // bound list, and then the view model's selection is set again,
                               // because refilling a combo box's data source can move its selected
                               // item.
                               ViewModel.AvailablePlasmaGases.Connect()
                                   .ObserveOn(RxApp.MainThreadScheduler)
                                   .Bind(plasmaGasBindingList_)
                                   .Subscribe(_ => cmbPlasmaGas.SelectedItem = ViewModel.SelectedPlasmaGas)
                                   .DisposeWith(disposables);

                               ViewModel.AvailableShieldGases.Connect()
                                   .ObserveOn(RxApp.MainThreadScheduler)
                                   .Bind(shieldGasBindingList_)
                                   .Subscribe(_ => cmbShieldGas.SelectedItem = ViewModel.SelectedShieldGas)
                                   .DisposeWith(disposables);

                               // ComboBox has no change event for SelectedItem, so
                               // SelectedIndexChanged serves as the signal that tells the binding
                               // to copy the view's selection into the view model.
                               var consumableGroupObser =
                                   Observable.FromEventPattern(h => cmbConsumableGroup.SelectedIndexChanged += h,
                                                               h => cmbConsumableGroup.SelectedIndexChanged -= h);

                               // In this two-way binding, view model changes set SelectedItem, and
                               // each signal writes SelectedItem back to SelectedConsumableGroup.
                               this.Bind(ViewModel,
                                         vm => vm.SelectedConsumableGroup,
                                         v => v.cmbConsumableGroup.SelectedItem,
                                         consumableGroupObser
                                        ).DisposeWith(disposables);

                               var plasmaGasObser =
                                   Observable.FromEventPattern(h => cmbPlasmaGas.SelectedIndexChanged += h,
                                                               h => cmbPlasmaGas.SelectedIndexChanged -= h);

                               this.Bind(ViewModel,
                                         vm => vm.SelectedPlasmaGas,
                                         v => v.cmbPlasmaGas.SelectedItem,
                                         plasmaGasObser
                                        ).DisposeWith(disposables);

                               var shieldGasObser =
                                   Observable.FromEventPattern(h => cmbShieldGas.SelectedIndexChanged += h,
                                                               h => cmbShieldGas.SelectedIndexChanged -= h);

                               // The shield gas uses the same two-way binding, and it ends along
                               // with the others when the activation's disposables are disposed.
                               this.Bind(ViewModel,
                                         vm => vm.SelectedShieldGas,
                                         v => v.cmbShieldGas.SelectedItem,
                                         shieldGasObser
                                        ).DisposeWith(disposables);
                           }
                          );
    }
}
