/*
 * Shows each Stage from DocumentControlViewModel as a non-closable AvalonDock tab and keeps the
 * tabs' set, order, titles and active tab in step with the view model. The constructor resolves
 * services from the application, then assigns view-model callbacks that add, remove, clear,
 * reorder and activate tabs, and wires the property panels, the messenger and the grid settings.
 * The shared _suppressActive flag stops ActiveContentChanged from writing a tab back into
 * vm.ActiveStageTab while tabs are removed or reordered. Each tab's Stage is subscribed to
 * OnNamePropertyChanged so that renaming a stage retitles its tab.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup.Primitives;
using System.Xml.Linq;
using Synevan;
using Synevan.Common.Extensions;
using Synevan.Data;
using Synevan.GUI;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using Xceed.Wpf.AvalonDock.Layout;

namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for DocumentControl.xaml.
    /// </summary>
    public partial class DocumentControl : UserControl
    {
        /// <summary>
        /// While true, the ActiveContentChanged handler returns at once, so passing active contents
        /// raised during removal or reordering never become the view model's active stage.
        /// </summary>
        private bool _suppressActive = false;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DocumentControl()
        {
            this.InitializeComponent();
            // When IsIndesign reports true, no services are resolved and no DataContext or
            // handlers are set.
            if (this.IsIndesign()) return;
            var synevan = (System.Windows.Application.Current as IG3App);
            var vm = synevan.Resolve<DocumentControlViewModel>();
            var emitter = synevan.Resolve<IMessenger>();
            synevan.Resolve<SolviVia.Drawing.Common.AppContext>();
            var propertyManager = synevan.Resolve<PropertyManagerViewModel>();
            var pm = synevan.Resolve<IProjectManager>();


            this.DataContext = vm;

            // The sender picks where the tab goes: an int sender is the index to insert at, and
            // any other sender appends. For example, sender 0 makes the new stage the first tab.
            vm.CreateTabRequest = new EventHandler<Stage>((s, a) =>
            {
                var layDoc = new LayoutDocument
                {
                    Content = a,
                    Title = a.Name,
                    CanClose = false
                };

                if (s is int)
                {
                    this.DocumentPane.Children.Insert(Synevan.Common.Extensions.IsAsExtensions.As<int>(s), layDoc);
                }
                else
                {
                    this.DocumentPane.Children.Add(layDoc);

                }


                // IMPORTANT: Always remove event in case a has been added already
                a.PropertyChanged -= this.OnNamePropertyChanged;
                a.PropertyChanged += this.OnNamePropertyChanged;
            });

            // The stage must already have a tab, since First throws when no tab's content is that
            // stage.
            vm.DeleteTabRequest = new EventHandler<Stage>((s, a) =>
            {
                // Disable the change event as we want the project to remain in current state.
                this._suppressActive = true;

                var lay = this.DocumentPane.Children.First(it => this.Stage(it) == a);
             

                // Unsubscribing before removal means a later rename of this stage no longer looks
                // for a tab that is gone.
                a.PropertyChanged -= this.OnNamePropertyChanged;


                this.DocumentPane.Children.Remove(lay);
                this._suppressActive = false;
            });

            // Each stage is unsubscribed before the pane is emptied, so the stages do not keep
            // this control alive through their PropertyChanged event.
            vm.OnClose = new EventHandler((s, a) =>
            {
                foreach (var c in this.DocumentPane.Children)
                {
                    this.Stage(c).PropertyChanged -= this.OnNamePropertyChanged;
                }
                this.DocumentPane.Children.Clear();

            });

            // The tab is found from vm.ActiveStageTab, not from the event arguments.
            vm.ActiveStageRequest += (s, a) =>
            {
                this.DockManager.ActiveContent = this.DocumentPane.Children.First(it => this.Stage(it) == vm.ActiveStageTab);
            };

            vm.ReorderTabRequest += (s, a) =>
            {
                // Disable the change event as we want the project to remain in current state.
                this._suppressActive = true;

                // copy, sort, clear, add to keep reference and just reorder UI
                var cpy = this.DocumentPane.Children.OrderBy(i => vm.Stages.IndexOf(this.Stage(i))).ToArray();

                this.DocumentPane.Children.Clear();
                this.DocumentPane.Children.AddRange(cpy);
                this._suppressActive = false;

                // Activation is suppressed during the clear and re-add, so the active tab is set
                // again here from the view model.
                this.DockManager.ActiveContent = this.DocumentPane.Children.First(it => this.Stage(it) == vm.ActiveStageTab);
            };

            vm.OnShowResultCutChanged += (s, a) =>
            {
                // The view model's Visible flag and the control are switched together so they
                // always agree.
                if (vm.ShowResultCut)
                { 
                    synevan.Resolve<ResultClipControlViewModel>().Visible = true;
                    this.ResultCutControl.Show();
                }
                else { 
                    synevan.Resolve<ResultClipControlViewModel>().Visible = false;
                    this.ResultCutControl.Hide();
                }
            };

            vm.RefreshProjectPropertyRequest = new EventHandler((s, a) =>
            {
                this.ProjectProperty.ReloadItems();
            });
            // Starts hidden whatever ShowResultCut holds; it is shown only when
            // OnShowResultCutChanged fires with ShowResultCut true.
            this.ResultCutControl.Hide();
            this.DockManager.ActiveContentChanged += (s, a) =>
            {
                if (this._suppressActive) return;

                var stage = this.ActiveStage();
                // Null when the dock's active content is not a Stage, so the view model's active
                // tab is left unchanged.
                if (stage == null) return;

                // AvalonDock doesn't support proper binding with MVVM and raises event twice. 
                vm.ActiveStageTab = vm.Stages.First(it => it == stage);
            };

            // Shows the active project in the project property grid and clears the selected
            // object.
            vm.FocusProjectRequest = new EventHandler((s, a) =>
            {
                this.ProjectProperty.SelectedObject = pm.ActiveProject;
                propertyManager.Object = null;
            });

            propertyManager.PropertyChanged += (s, a) => {
                // Only a non-null Object switches to the object tab; setting it to null leaves the
                // selected tab as it is.
                if ((a.PropertyName == "Object") && (propertyManager.Object != null)) this.ObjectPropertyTab.IsSelected = true;
            };

            propertyManager.OnRequestActive += (s, a) => {
               this.ObjectPropertyTab.IsSelected=true ;
            };

            // A click on an empty area returns to the stage manager tab and clears the selected
            // object.
            emitter.Register("Click_Empty_Area", (a) =>
            {
                this.StageManagerTab.IsSelected = true;
                propertyManager.Object = null;
            });

            // The three grid settings go straight to the Viewer3D and redraw it without marking
            // the stage run. NewValue is cast to double, or to EYesNo for ShowCoordinate; for
            // example, GridSpacing set to 0.5 gives Grid.Step 0.5. Any other property change calls
            // FlagStageRun.
            this.ProjectProperty.ComponentChanged += (s, a) =>
            {
                if ("GridSpacing".Equals(a.Component))
                {
                    var viewer = synevan.Resolve<Viewer3D>();
                    viewer.Grid.Step = (double)a.NewValue;
                    viewer.Redraw();
                }
                else if ("DomainExtent".Equals(a.Component))
                {
                    var viewer = synevan.Resolve<Viewer3D>();
                    viewer.Grid.Size = (double)a.NewValue;
                    viewer.Redraw();
                }
                else if ("ShowCoordinate".Equals(a.Component))
                {
                    var viewer = synevan.Resolve<Viewer3D>();
                    viewer.Grid.CoordVisible = (EYesNo)a.NewValue == EYesNo.Yes;
                    viewer.Redraw();
                }
                else
                {
                    // Dirty flag
                    pm.FlagStageRun();
                }
            };
        }

        /// <summary>
        /// Event handler that listen to name change and change the tab name.
        /// </summary>
        private void OnNamePropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "Name")
            {
                // Uses the first tab holding the sender as its content.
                this.DocumentPane.Children.First(it => this.Stage(it) == sender).Title = sender.As<Stage>().Name;
            }
        }

        /// <summary>
        /// Get Stage from layout
        /// </summary>
        private Stage Stage(LayoutContent layout)
        {
            // Reads the stage held as the tab's Content.
            return layout.Content.As<Stage>();
        }

        /// <summary>
        /// Get an active stage or nothing.
        /// </summary>
        private Stage ActiveStage()
        {
            // The dock's active content is the Stage itself, not its LayoutDocument; the as cast
            // gives null for anything else.
            return this.DockManager.ActiveContent as Stage;
        }
    }
}
