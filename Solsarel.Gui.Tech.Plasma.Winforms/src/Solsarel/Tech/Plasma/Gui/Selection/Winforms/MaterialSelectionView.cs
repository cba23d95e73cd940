/*
 * A WinForms user control that lets the user pick a material and a thickness from two drop-down
 * lists supplied by the view model. On activation, each DynamicData list from the view model is
 * moved to the UI thread and mirrored into a binding list that serves as a combo box's data
 * source. After each such change, the view model's current selection is written back into that
 * combo box. User choices flow back to the view model through two-way bindings fired by
 * SelectedIndexChanged.
 */
using System;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Forms;

using DynamicData;
using DynamicData.Binding;

using ReactiveUI;
using ReactiveUI.Winforms;

namespace Solsarel.Tech.Plasma.Gui.Selection.Winforms
{
	public partial class MaterialSelectionView : ReactiveUserControl<MaterialSelectionVm>
	{
		/// <summary>
		/// Owned by this control and changed only through the Bind calls below, on the main thread.
		/// </summary>
		private readonly BindingList<Material> materialBindingList_ = new BindingList<Material>();
		private readonly BindingList<MaterialThicknessWrapper> thicknessBindingList_ = new BindingList<MaterialThicknessWrapper>();

		public MaterialSelectionView()
		{
			this.InitializeComponent();
			// Data sources are attached once here, so later list updates show up without
			// reassigning them.
			this.cmbMaterial.DataSource = materialBindingList_;
			this.cmbThickness.DataSource = thicknessBindingList_;
			this.WhenActivated(disposables =>
			{
				// Without a view model at activation nothing is bound and the group box keeps its
				// designer title.
				if (this.ViewModel != null)
				{
					this.grpMaterial.Text = this.ViewModel.MaterialTypeTitle;

					//bind cmbMaterial.DataSource to VM, update cmbMaterial.SelectedItem when VM data changes
					this.ViewModel.AvailableMaterials
					    .Connect()
					    .ObserveOn(RxApp.MainThreadScheduler)
					    .Bind(materialBindingList_)
					    .Subscribe(_ => this.cmbMaterial.SelectedItem = this.ViewModel.SelectedMaterial)
					    .DisposeWith(disposables);

					//bind cmbThickness.DataSource to VM, update cmbThickness.SelectedItem when VM data changes
					this.ViewModel.AvailableThicknesses
					    .Connect()
					    .ObserveOn(RxApp.MainThreadScheduler)
					    .Bind(thicknessBindingList_)
					    .Subscribe(_ => this.cmbThickness.SelectedItem = this.ViewModel.SelectedThickness)
					    .DisposeWith(disposables);

					//update VM when control changes
					IObservable<EventPattern<object>> comboMaterialChangedEvents = Observable.FromEventPattern(h => this.cmbMaterial.SelectedIndexChanged += h, h => this.cmbMaterial.SelectedIndexChanged -= h);
					// Passing SelectedIndexChanged as the signal makes the view-to-view-model
					// update happen when the user changes the selection.
					this.Bind(this.ViewModel, vm => vm.SelectedMaterial, v => v.cmbMaterial.SelectedItem, comboMaterialChangedEvents)
					    .DisposeWith(disposables);

					IObservable<EventPattern<object>> comboThicknessChangedEvents = Observable.FromEventPattern(h => this.cmbThickness.SelectedIndexChanged += h, h => this.cmbThickness.SelectedIndexChanged -= h);
					this.Bind(this.ViewModel, vm => vm.SelectedThickness, v => v.cmbThickness.SelectedItem, comboThicknessChangedEvents)
					    .DisposeWith(disposables);
				}
			});
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
