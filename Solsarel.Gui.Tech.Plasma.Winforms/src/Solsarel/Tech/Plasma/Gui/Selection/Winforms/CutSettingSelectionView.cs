/*
 * Shows a process drop-down and a quality drop-down, each with a label, for a
 * CutSettingSelectionVm. DynamicData lists feed BindingLists that stay the combo boxes' data
 * sources, and each selection is bound two ways to the view model. The titles and labels are read
 * once per activation, and all subscriptions end on deactivation.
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

public partial class CutSettingSelectionView : ReactiveUserControl<CutSettingSelectionVm>
{
    /// <summary>
    /// Quality items are PlasmaQualityWrapper objects; the designer displays their DisplayValue
    /// property and sets no ValueMember for this box.
    /// </summary>
    private readonly BindingList<PlasmaProcess> processBindingList_   = new();
    private readonly BindingList<PlasmaQualityWrapper> qualityBindingList_ = new();

    public CutSettingSelectionView()
    {
        InitializeComponent();

        cmbProcess.DataSource = processBindingList_;
        cmbQuality.DataSource = qualityBindingList_;

        // This block runs on each activation, and a missing view model leaves the controls unbound
        // until the next one.
        this.WhenActivated(
                           disposables =>
                           {
                               if (ViewModel is null)
                               {
                                   return;
                               }

                               grpCutSetting.Text = ViewModel.CutSettingTitle;

                               // initial setup
                               ViewModel.AvailableProcesses.Connect()
                                   .ObserveOn(RxApp.MainThreadScheduler)
                                   .Bind(processBindingList_)
                                   .Subscribe(_ => cmbProcess.SelectedItem = ViewModel.SelectedProcess)
                                   .DisposeWith(disposables);

                               // After every change to the quality list, the view model's
                               // selection is applied again, since refilling the data source can
                               // shift the combo box selection.
                               ViewModel.AvailableQualities.Connect()
                                   .ObserveOn(RxApp.MainThreadScheduler)
                                   .Bind(qualityBindingList_)
                                   .Subscribe(_ => cmbQuality.SelectedItem = ViewModel.SelectedQuality)
                                   .DisposeWith(disposables);

                               lblProcess.Text = ViewModel.ProcessTitle;

                               // SelectedIndexChanged acts as the signal that pushes the chosen
                               // process back into SelectedProcess.
                               var processObser =
                                   Observable.FromEventPattern(h => cmbProcess.SelectedIndexChanged += h,
                                                               h => cmbProcess.SelectedIndexChanged -= h);

                               this.Bind(ViewModel,
                                         vm => vm.SelectedProcess,
                                         v => v.cmbProcess.SelectedItem,
                                         processObser
                                        ).DisposeWith(disposables);

                               // The label text is copied once here and is not updated if
                               // QualityTitle changes later.
                               lblQuality.Text = ViewModel.QualityTitle;

                               var qualityObser =
                                   Observable.FromEventPattern(h => cmbQuality.SelectedIndexChanged += h,
                                                               h => cmbQuality.SelectedIndexChanged -= h);

                               // SelectedQuality is bound two ways, and the binding is disposed
                               // along with the list subscriptions when the view deactivates.
                               this.Bind(ViewModel,
                                         vm => vm.SelectedQuality,
                                         v => v.cmbQuality.SelectedItem,
                                         qualityObser
                                        ).DisposeWith(disposables);
                           }
                          );
    }
}
