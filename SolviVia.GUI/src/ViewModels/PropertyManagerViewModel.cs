/*
 * Decides what the property grid shows and reacts to edits made in it. Object is set from the
 * application selection, from a selected material sent through the messenger, and again when a
 * "tooling" message arrives. ComponentChanged takes each grid edit and, depending on the property
 * and category, updates the material ribbon, starts the material color tool, re-renders the
 * affected features or asks the grid to rebuild. It then updates the result-change status of every
 * stage touched. Because the Object setter ignores a value equal to the current one, a rebuild
 * sets Object to null and back so that bindings are notified.
 */
using SolviVia.Drawing.Common;
using Synevan;
using Synevan.Shared;
using SolviVia.Common;
using SolviVia.Common.Interfaces;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.GUI.Common;
using SolviVia.GUI.Descriptors;
using SolviVia.GUI.ViewModels;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using Synevan.Common.Extensions;
using Synevan.GUI.PropertyGrid;
using Synevan.Parameters;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Tools;
using SolviVia.Model.Features;
using SolviVia.Model;
using SolviVia.Model.Geometry;
using SolviVia.Model.Interfaces;
using SolviVia.GUI.Views;
using System.ComponentModel.Design;
using SolviVia.Model.Attributes;
using Synevan.Shared.Extensions;
using Synevan.Localize;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SolviVia.GUI.ViewModels
{
    public class PropertyManagerViewModel : ViewModelBase
    {
        private readonly IServiceLocator _locator;
        private readonly IMessenger _messenger;
        private readonly AppContext _appContext;
        private readonly IProjectManager _projectManager;
        private readonly ISettingService _settingService;
        private readonly IDialogSystem _dialogSystem;

        public PropertyManagerViewModel(IServiceLocator locator)
        {
            _locator = locator;
            _messenger = locator.Resolve<IMessenger>();
            _appContext = locator.Resolve<AppContext>();
            _projectManager = locator.Resolve<IProjectManager>();
            _settingService = locator.Resolve<ISettingService>();
            _dialogSystem = locator.Resolve<IDialogSystem>();

            // The tool manager is resolved for whichever stage is active when _tool is called, not
            // when the constructor runs.
            _tool = () => { return locator.Resolve<ToolManager>(_projectManager.ActiveStage); };

            _messenger.Register("material_selected", (a) => {
                // Only MaterialViewModel payloads are used, and the grid then shows the material
                // behind it (Origin) instead of the view model.
                if (a is MaterialViewModel) {
                    MaterialViewModel m = (MaterialViewModel)a;
                    Object = m.Origin;
                }
            });

            _messenger.Register("tooling", (a) => {
                // Selection is rebound first, and then the null-and-back assignment raises
                // PropertyChanged twice, even when the bound object did not change.
                BindSelection();
                var x = Object;
                Object = null;
                Object = x;
            });

            _appContext.OnSelectionChanged += (object sr) => {
                BindSelection();
            };
        }

        /// <summary>
        /// Binds the property grid to the current selection.
        /// </summary>
        private void BindSelection() {
            // clean data
            if (_appContext.Selection.IsNullOrEmpty()) {
                MultiSelectionTypeDescriptor.Release();
                Object = null;
                return;
            }
            
            if (_appContext.Selection.Length == 1) { 
                // Before one item is bound, the shared multi-selection descriptor is released.
                MultiSelectionTypeDescriptor.Release();
                var a = _appContext.Selection.First();
                // Shape picks show the shape itself; for every other kind, the item's Visual is
                // shown.
                if (a.Kind == SelectMode.Shape) {
                    Object = a.Shape;
                } else {
                    Object = a.Visual;
                }
            } else { 
                // With two or more items, the whole selection array becomes Object.
                Object = _appContext.Selection;
            }
        }

        private object _object;

        private Func<ToolManager> _tool;

        /// <summary>
        /// Each feature is re-rendered by the FeatureRenderer of its own shape's stage, and with
        /// renderCoord set the stage's local coordinate display is redrawn as well. Viewer3D is
        /// redrawn once after the loop, even when no features are passed.
        /// </summary>
        private void ReRenderFeature(bool renderCoord, params D3Feature[] features) {
            foreach (var feature in features) {
                _locator.Resolve<FeatureRenderer>(feature.Shape.Stage).Rerender(feature);

                if (renderCoord) {
                    _locator.Resolve<LocalCoordinateRender>(feature.Shape.Stage).Redisplay();
                }
            }
            _locator.Resolve<Viewer3D>().Redraw();
        }

        /// <summary>
        /// Returns the active project's stages in which any shape has a feature that uses the
        /// material: a D3Substance with that Material, or a D3Facet whose InterfacePlus or
        /// InterfaceMinus is such a substance. Materials are compared with ==.
        /// </summary>
        private Stage[] ReferenceStages(Synevan.Data.Material material) {
            return _projectManager.ActiveProject.Stages.Where(x => x.Shapes.SelectMany(s => s.Features)
                .Exists(f => f is D3Substance substance && substance.As<D3Substance>().Material == material ||
                            f is D3Facet facet && (facet.As<D3Facet>().InterfacePlus as D3Substance)?.Material == material ||
                            f is D3Facet facetm && (facetm.As<D3Facet>().InterfaceMinus as D3Substance)?.Material == material)).ToArray();
        }

        public EventHandler OnRequestActive;

        /// <summary>
        /// Raised when the grid needs its property list rebuilt, because the set of properties
        /// shown for a material can change.
        /// </summary>
        public EventHandler RefreshRequest;

        public void ComponentChanged(object sender, ComponentChangedEventArgs e)
        {
            // Starts as just the active stage; material edits may replace it with every stage that
            // references the material.
            var xs = new[] { _projectManager.ActiveStage };

            var p = sender as SimpleProperty;

            // Re-assigns the same object through null so the setter does not skip it and the grid
            // rebinds.
            Action refresh = () => {
                var x = _object;
                Object = null;
                Object = x;
            };

            // A material property merged over several selected items: the material of the first
            // origin descriptor is sent to the material ribbon.
            if (p.Category.Trimmed() == "Material" && p.Property is MergeProperty) {
                var i = p.Property.As<MergeProperty>().Origin.First().As<RecategorizedPropertyDescriptor>().Instance.As<Synevan.Data.Material>();
                _locator.Resolve<RibbonTabMaterialViewModel>().UpdatePropertyMaterial(p.Property.Name, i);
            }
            if (p != null && p.Component.Is<Synevan.Data.Material>()) {
                var m = p?.Component.As<Synevan.Data.Material>();
                if (p.Name.Trimmed() == "Color") {
                    // A Color edit starts ChangeMaterialColorTool and passes the edited material
                    // to the tool when it is set up.
                    _tool().BeginTool<ChangeMaterialColorTool>(true, i => { i.Material = m; });
                }
                _locator.Resolve<RibbonTabMaterialViewModel>().UpdatePropertyMaterial(p.Property.Name, m);
                // Name and MaterialColor edits leave xs as the active stage; any other material
                // property marks every stage that uses this material.
                if (!p.Property.Name.Trimmed().In("Name", "MaterialColor"))
                    xs = ReferenceStages(p.Component.As<Synevan.Data.Material>()).ToArray();

                // Remove properties as we changed the material type

                if (p.Property.Name.Trimmed().In("MaterialTypeName")) {
                    RefreshRequest?.Invoke(this, null);
                }


                // Re add property as we changed the properties under some situations
                if (m?.MaterialTypeName.Name == Synevan.Data.Materials.FASD.TypeName
                    && p.Property.Name.Trimmed().In("Phi_tc", "Phi_ps_tc")) {
                    RefreshRequest?.Invoke(this, null);
                }
            } else if (p.Property.Is<MergeProperty>()) {
                // Merge properties for multiple selection
                if (p.Property.Name.In("LoadVector.X", "LoadVector.Y", "LoadVector.Z", "LoadVector.M", "CoordinateSystem")) {
                    var fs = p.Property.As<MergeProperty>().GetInstances().Cast<D3Feature>().ToArray();
                    ReRenderFeature(false, fs);
                } else if (p.Category.In<string>("Interface +","Interface -")) {
                    // For interface categories, the facets come from the Tag of each origin
                    // descriptor, not from the merged instances.
                    var fs = p.Property.As<MergeProperty>().Origin.Select(i => ((RecategorizedPropertyDescriptor)i).Tag).Cast<D3Facet>().ToArray();
                    ReRenderFeature(false, fs);
                } else if (p.Property.Name.In("XDisplacement", "YDisplacement", "ZDisplacement", "Rotation")) {
                    var fs = p.Property.As<MergeProperty>().GetInstances().Cast<D3Feature>().ToArray();
                    ReRenderFeature(false, fs);
                }
            } else if (p.Category.In("Interface +", "Interface -")) {
                ReRenderFeature(false, p.Property.As<RecategorizedPropertyDescriptor>().Tag.As<D3Facet>());
            } else if (p != null && p.Component.Is<D3Load>() && p.Property.Name.In("LoadVector.X", "LoadVector.Y", "LoadVector.Z")) {
                // A load vector change on a single load re-renders it together with its local
                // coordinate display.
                ReRenderFeature(true, p.Component.As<D3Feature>());
            } else if (p.Property.Name.In("CoordinateSystem")) {
                ReRenderFeature(true, p.Component.As<D3Feature>());
            } else if (p != null && p.Component.Is<D3PlateBC, D3Support>() && p.Property.Name.In("XDisplacement", "YDisplacement", "ZDisplacement", "Rotation")) {
                ReRenderFeature(false, p.Component.As<D3Feature>());
            } else if (p != null && p.Component.Is<D3BodyLoad>() && p.Property.Name.In("BodyUnits")) {
                refresh?.Invoke();
            } else if (Object.Is<D3Solid>()) {
                if (p?.Name == "Material Type")
                    refresh?.Invoke();
            }

            // Distinct makes sure each stage's result status is updated only once, even if the
            // stage appears more than once in xs.
            xs.Distinct().Each(r => r.UpdateChangeResultStatus());
        }

        internal void RequestActive()
        {
            OnRequestActive?.Invoke(this, null);
        }

        public object Object
        {
            get { return _object; }
            set
            {
                // The equality check stops a repeated assignment of the same object from raising
                // PropertyChanged; this is why refreshes assign null first.
                if (value == _object) return;
                _object = value;
                RaisePropertyChanged("Object");
            }
        }
    }

}
