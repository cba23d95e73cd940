/*
 * Drives the main window's right-click menu for whichever stage is active. A right click first
 * refreshes the cached and computed binding flags. It then picks a menu resource from the kinds of
 * items selected, binds that menu to this controller, rebuilds the add and remove feature lists
 * and opens the menu. Stage services are fetched through delegates that resolve again on every
 * call, so each command acts on the stage that is active when it runs. RegisterHost must be called
 * before the first right click, because building and opening the menu go through the host window.
 */
using Synevan;
using SolviVia.Common.Extensions;
using SolviVia.Common.Interfaces;
using SolviVia.Data;
using SolviVia.Drawing;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Tools;
using SolviVia.GUI;
using SolviVia.GUI.Controllers;
using SolviVia.Model;
using SolviVia.Model.Extensions;
using SolviVia.Model.Features;
using SolviVia.Model.Interfaces;
using Synevan.Localize;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Input;
using ICommand = System.Windows.Input.ICommand;
using System.Windows;
using SolviVia.Common.Helpers;
using SolviVia.GUI.ViewModels;
using SolviVia.GUI.Views;

using SolviVia.Analysis;

namespace SolviVia.GUI.ViewModels
{
    public class ContextMenuController : RibbonTabGeometryViewModel, IContextMenuController
    {
        public ICommand WorkPlaneCommand { get; private set; }
        public ICommand YZWorkPlaneCommand { get; private set; }
        public ICommand XYWorkPlaneCommand { get; private set; }
        public ICommand ZXWorkPlaneCommand { get; private set; }
        public ICommand SetWorkPlaneOriginCommand { get; private set; }
        public ICommand ResetWorkPlaneCommand { get; private set; }
        public ICommand SaveWorkPlaneCommand { get; private set; }
        public ICommand LoadWorkPlaneCommand { get; private set; }
        public ICommand DeleteInteriorCommand { get; private set; }
        public ICommand XYViewerCommand { get; private set; }
        public ICommand YZViewerCommand { get; private set; }
        public ICommand XZViewerCommand { get; private set; }
        public ICommand ResetViewerCommand { get; private set; }
        public ICommand TransparencyCommand { get; private set; }

        public ObservableCollection<FeatureMenuItem> FeaturesToAdd { get; set; } = new ObservableCollection<FeatureMenuItem>();
        public ObservableCollection<FeatureMenuItem> FeaturesToRemove { get; set; } = new ObservableCollection<FeatureMenuItem>();

        /// <summary>
        /// Bindings only re-read this after PopulateFeaturesToRemove raises its change
        /// notification.
        /// </summary>
        public bool CanRemoveFeatures => !FeaturesToRemove.IsNullOrEmpty();

        private readonly AppContext _appContext;
        private readonly IMessenger _messenger;

        private IServiceLocator _locator;
        private readonly Func<VisualShapeRender> _render;
        private readonly Func<Viewer3DPresenter> _presenter;
        private readonly Func<WorkPlaneController> _workPlane;

        private string _menuSet;
        private MainWindow _host;
        private FeatureMenuItem[] _featureCatalog;
        private Func<CommandContext> _cmd;
        private Func<SelectionController> _selection;
        private Func<ToolManager> _tool;
        private Func<Stage> _stage;
        private bool _isTransparentSolid;

        public ContextMenuController(IServiceLocator locator) : base(locator)
        {
            _locator = locator;
            _appContext = locator.Resolve<AppContext>();

            // Each delegate resolves again whenever it is invoked, not once at construction, so
            // the services returned always belong to the current active stage.
            _stage = () => locator.Resolve<IProjectManager>().ActiveStage;
            _presenter = () => locator.Resolve<Viewer3DPresenter>(_stage());
            _workPlane = () => locator.Resolve<WorkPlaneController>(_stage());
            _render = () => locator.Resolve<VisualShapeRender>(_stage());
            _cmd = () => locator.Resolve<CommandContext>(_stage());
            _selection = () => locator.Resolve<SelectionController>(_stage());
            _tool = () => locator.Resolve<ToolManager>(_stage());
            _messenger = locator.Resolve<IMessenger>();

            WorkPlaneCommand = new RelayCommand(() => _workPlane().MoveToSelectedFace());
            YZWorkPlaneCommand = new RelayCommand(() => _workPlane().SetYZ());
            XYWorkPlaneCommand = new RelayCommand(() => _workPlane().SetXY());
            ZXWorkPlaneCommand = new RelayCommand(() => _workPlane().SetZX());
            SetWorkPlaneOriginCommand = new RelayCommand(() => _workPlane().SetOriginToSelectedPoint());
            ResetWorkPlaneCommand = new RelayCommand(() => _workPlane().ResetGrid());

            SaveWorkPlaneCommand = new RelayCommand(() =>
            {
                // Save and load share one fixed path under the temp directory, so only one work
                // plane is kept and each save overwrites the previous one.
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SolviVia/workplane.od");
                var dirpath = System.IO.Path.GetDirectoryName(path);
                if (!System.IO.Directory.Exists(dirpath))
                {
                    // The SolviVia subfolder under the temp directory may not exist yet, so it is
                    // created before saving.
                    System.IO.Directory.CreateDirectory(dirpath);
                };
                _workPlane().Save(path);
            });

            LoadWorkPlaneCommand = new RelayCommand(() =>
            {
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SolviVia/workplane.od");
                _workPlane().Load(path);
            });

            HideCommand = new RelayCommand(() => _tool().BeginTool<HideTool>(once: true));
            UnHideCommand = new RelayCommand(() => _tool().BeginTool<UnHideTool>(once: true));
            DeleteInteriorCommand = new RelayCommand(() => _tool().BeginTool<DeleteInteriorTool>());
            XYViewerCommand = new RelayCommand(() => _workPlane().SetXYViewer());
            YZViewerCommand = new RelayCommand(() => _workPlane().SetYZViewer());
            XZViewerCommand = new RelayCommand(() => _workPlane().SetXZViewer());
            ResetViewerCommand = new RelayCommand(() => _workPlane().ResetViewer());
            // The tool gets the opposite of IsTransparentSolid: if every selected item is a
            // transparent solid, Transparent is set to false, otherwise to true. The flag is the
            // value cached by the last right click, not one recomputed when the command runs.
            TransparencyCommand = new RelayCommand(() => _tool().BeginTool<TransparencyTool>(once: true, onCreate: t => t.Transparent = !IsTransparentSolid));
        }


        #region privates


        public void RegisterHost(MainWindow host)
        {
            this._host = host;
        }
        #endregion


        #region selectioncm
        public void RightClick(MouseEventData e)
        {
            // While the zoom tool is active, a right click does nothing and no menu opens.
            if (_tool().IsZoomTool)
                return;

            // Done before the menu is chosen so that the opened menu's bindings show the current
            // selection.
            SetUpBindFields();

            // The checks run in order: no selection gives the grid menu, and a selection whose
            // items are all one kind (vertex, face, edge or solid) gives that kind's menu.
            // Anything else gives the mixed menu, or the grid menu if HasItem is false. Example:
            // one face and one edge selected gives MenuMixSelection.
            if (_appContext.Selection.Length == 0)
            {
                this.MenuSet = "MenuGrid";
            }

            else if (_appContext.Selection.All(i => i.Kind == SelectMode.Vertex))
            {
                this.MenuSet = "MenuVertex";
            }

            else if (_appContext.Selection.All(i => i.Kind == SelectMode.Face))
            {
                this.MenuSet = "MenuFace";
            }

            else if (_appContext.Selection.All(i => i.Kind == SelectMode.Edge))
            {
                this.MenuSet = "MenuEdge";
            }
            else if (_appContext.Selection.All(i => i.Kind == SelectMode.Solid))
            {
                this.MenuSet = "MenuSolid";
            }
            else if (_appContext.Selection.HasItem())
            {
                this.MenuSet = "MenuMixSelection";
            }
            else
            {
                this.MenuSet = "MenuGrid";
            }

            this.PopulateFeaturesToRemove();
            this.PopulateFeaturesToAdd();

            // Opened last, so the menu appears with the menu set and both feature lists already
            // updated.
            _host.ContextMenu.IsOpen = true;
        }

        private void SetUpBindFields()
        {
            // All returns true on an empty sequence, so with nothing selected this flag becomes
            // true.
            _isTransparentSolid = _appContext.Selection.All(i => i.Kind == SelectMode.Solid && i.Shape.IsTransparent);
            // These properties are computed and have no notifying setters, so a change
            // notification is raised for each of them by hand.
            RaisePropertyChanged("CanHide", "CanUnHide", "CanDeleteInterior", "HideText", "IsTransparentSolid");
        }

        private string MenuSet
        {
            get { return _menuSet; }
            set
            {
                // The menu is only rebuilt when the set name changes, so repeated right clicks on
                // the same kind of selection keep the existing ContextMenu.
                if (_menuSet == value) return;
                _menuSet = value;
                CreateContextMenu();
            }
        }

        private void CreateContextMenu()
        {
            if (_menuSet == null)
            {
                _host.ContextMenu = null;
                return;
            }
            // The set name must match a resource key reachable from the host, since FindResource
            // throws when none is found. Setting DataContext lets the menu's bindings reach this
            // controller's commands and lists.
            var contextMenu = (System.Windows.Controls.ContextMenu)_host.FindResource(_menuSet);
            contextMenu.DataContext = this;
            _host.ContextMenu = contextMenu;
        }

        private void PopulateFeaturesToRemove()
        {
            FeaturesToRemove.Clear();
            // Features are grouped by type name, so one entry stands for every selected feature of
            // that type. Example: two features of the same type on two selected edges produce one
            // entry whose click passes both to DeleteFeatureTool.
            QuerySelectionFeatures()
                .GroupBy(f => FeatureMenuItem.GetTypeName(f))
                .Each(f => FeaturesToRemove.Add(new FeatureMenuItem(f.First())
                {
                    ClickCommand = new RelayCommand(() => _tool().BeginTool<DeleteFeatureTool>(once: true, onCreate: t => t.Features = f.ToArray()))
                }));
            RaisePropertyChanged("CanRemoveFeatures");
        }

        /// <summary>
        /// Pairs every selected item with every stage feature and keeps the features whose Topo is
        /// identical to the item's Topo. Distinct drops a feature that several selected items
        /// match, and the cost grows as selection count times feature count.
        /// </summary>
        private D3Feature[] QuerySelectionFeatures()
        {
            var features = _stage().Features();
            return _appContext.Selection
                .SelectMany(sel => features, (sel, f) => new { sel, f })
                .Where(a => a.sel.Topo.IsIdentical(a.f.Topo))
                .Select(a => a.f)
                .Distinct()
                .ToArray();
        }

        private void PopulateFeaturesToAdd()
        {
            FeaturesToAdd.Clear();

            // Built once by reflection over every subclass of AddFeatureTool in its assembly, then
            // cached for later clicks. Category comes from ToolCategoryAttribute and is null when
            // the attribute is absent.
            if (_featureCatalog == null)
            {
                _featureCatalog = typeof(AddFeatureTool).Assembly.GetTypes()
                    .Where(t => typeof(AddFeatureTool) != t && t.IsSubclassOf(typeof(AddFeatureTool)))
                    .Select(t => new FeatureMenuItem(t)
                    {
                        ClickCommand = new RelayCommand(() => _tool().BeginTool(t, once: true)),
                        Category = (t.GetCustomAttribute(typeof(ToolCategoryAttribute)) as ToolCategoryAttribute)?.Name,
                        ToolType = t
                    })
                    .ToArray();
            }

            // AddSolidTool and AddPanelTool never appear here. The other tools must pass
            // SharedToolLogic.CanRun, which is checked again on every right click.
            var items = _featureCatalog
                .Where(t =>
                 !(t.ToolType == typeof(AddSolidTool) || t.ToolType == typeof(AddPanelTool)) &&
                 SharedToolLogic.CanRun(t.ToolType, _locator))
                .ToArray();

            // The cached catalog items are reused across clicks, so the kept items are re-enabled
            // before some are disabled below. Without this reset, an item disabled once would stay
            // disabled.
            items.Each(i => i.IsEnable = true);

            // An item is disabled when a feature already on the selection has exactly that item's
            // FeatureType, so the same feature type is not offered for adding twice.
            foreach (var f in QuerySelectionFeatures()
                .SelectMany(f => items, (f, i) => new { f, i })
                .Where(a => a.f.GetType() == a.i.FeatureType)
                .Select(a => a.i)
                .Distinct().ToArray())
            {
                f.IsEnable = false;
            }

            // Each category becomes a new parent item holding that group as children, while
            // uncategorized items go to the top level. Example: three tools in one category plus
            // two with none give one parent with three children and two top-level items.
            foreach (var item in items.GroupBy(t => t.Category))
            {
                if (item.Key != null)
                {
                    FeaturesToAdd.Add(new FeatureMenuItem(item.Key) { Children = new ObservableCollection<FeatureMenuItem>(item) });
                }
                else
                {
                    FeaturesToAdd.AddRange(item);
                }
            }

        }
        #endregion

        #region Commands

        public ICommand HideCommand { get; set; }
        public ICommand UnHideCommand { get; set; }

        /// <summary>
        /// The label names the kind of whole shape that would be hidden. It stays generic when
        /// nothing is selected, when the selected items' shapes differ in type, or when the first
        /// item is its whole shape rather than a part of it. Only the first item's Topo is
        /// compared. Example: a face picked on a solid yields "Hide (Solid)".
        /// </summary>
        public string HideText
        {
            get
            {
                if (!this.CanHide)
                    return Localizer.Tr("Hide");

                var topo = _appContext.Selection[0].Shape.Topo;

                if (_appContext.Selection.Select(s => s.Shape.Topo.ShapeType()).Any(s => s != topo.ShapeType()))
                    return Localizer.Tr("Hide");

                if (topo.IsEqual(_appContext.Selection[0].Topo))
                    return Localizer.Tr("Hide");

                if (topo.IsSolid())
                    return Localizer.Tr("Hide (Solid)");

                if (topo.IsFace())
                    return Localizer.Tr("Hide (Face)");

                if (topo.IsEdge())
                    return Localizer.Tr("Hide (Edge)");

                if (topo.IsWire())
                    return Localizer.Tr("Hide (Wire)");

                if (topo.IsShell())
                    return Localizer.Tr("Hide (Shell)");

                return Localizer.Tr("Hide");
            }
        }

        public bool CanHide { get { return _appContext.Selection.Length != 0; } }

        /// <summary>
        /// Scans every shape on the active stage each time a binding reads it.
        /// </summary>
        public bool CanUnHide { get { return _stage().Shapes.Exists(s => s.IsHidden); } }

        /// <summary>
        /// True only for exactly one selected item when some shape on the active stage has a Topo
        /// that IsPartner reports for that item's Topo.
        /// </summary>
        public bool CanDeleteInterior
        {
            get
            {
                if (_appContext.Selection.Length != 1)
                    return false;

                var stage = _appContext.Locator.Resolve<IProjectManager>().ActiveStage;
                var topo = _appContext.Selection.First().Topo;

                return stage.Shapes.Any(s => s.Topo.IsPartner(topo));
            }
        }

        /// <summary>
        /// Returns the value cached by SetUpBindFields during the last right click, not a live
        /// check of the selection.
        /// </summary>
        public bool IsTransparentSolid
        {
            get
            {
                return _isTransparentSolid;
            }
        }
        #endregion
    }
}
