/*
 * Drives the material tab of the ribbon by grouping materials into category view models and
 * creating, cloning, deleting and assigning them against the active project's material dictionary.
 * The categories are read once from the material types at construction. RenderMaterialTabs
 * rebuilds them into fresh view models, first from the resource library and later from the
 * project. CreateViewModel builds every material view model and wires its delete, duplicate and
 * select commands back to this class. Changes are reported through the OnPopulateCategories,
 * OnNewMaterial and OnDeleteMaterial handlers, and UpdatePropertyMaterial pushes edits made
 * elsewhere back in.
 */
using SolviVia.Common.Interfaces;
using SolviVia.Data;
using SolviVia.Drawing.Common;
using SolviVia.Drawing.Tools;
using SolviVia.GUI.Common;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.Views;
using SolviVia.Model.Interfaces;
using Synevan;
using Synevan.Data;
using static Synevan.Data.Materials;
using Synevan.GUI;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace SolviVia.GUI.ViewModels
{
    public class RibbonTabMaterialViewModel : ViewModelBase
    {
        private readonly IServiceLocator _locator;
        private readonly IMessenger _messenger;
        private readonly IProjectManager _projectManager;
        private List<MaterialCategory> _categories;
        private readonly IResourceProvider _resourceProvider;
        private readonly AppContext _appContext;
        private readonly PropertyManagerViewModel _propertyManager;
        private List<EMaterialCategory> _materialCategories;
        private IMaterialProvider _materialProvider;
        private Func<ToolManager> _tool;
        /// <summary>
        /// Numbers the default names of new materials; RenderMaterialTabs resets it when rendering
        /// from the project.
        /// </summary>
        private int _newMaterialCounter;
        private IDialogSystem _dialog;

        public RibbonTabMaterialViewModel(IServiceLocator locator)
        {
            _locator = locator;
            _messenger = locator.Resolve<IMessenger>();
            _projectManager = locator.Resolve<IProjectManager>();
            _resourceProvider = locator.Resolve<ResourceProvider>();
            _materialProvider = locator.Resolve<IMaterialProvider>();
            _dialog = locator.Resolve<IDialogSystem>();
            // The tool manager is resolved on each call for whatever stage is active at that
            // moment, not once here.
            _tool = () => locator.Resolve<ToolManager>(_projectManager.ActiveStage);
            _appContext = locator.Resolve<AppContext>();
            _propertyManager = locator.Resolve<PropertyManagerViewModel>();

            // In design mode the constructor stops here, leaving _materialCategories, Categories
            // and OpenMaterialLibrary unset.
            if (IsInDesign) return;
            // collecting material categories
            var matCategories = _resourceProvider.GetMaterialTypes().Select(m => m.MaterialCategory).Distinct().ToList();
            var hiddenCategories = HiddenAttribute.FilterEnum<EMaterialCategory>("SolviVia");
            // Join keeps only the categories that also appear in the list from
            // HiddenAttribute.FilterEnum, in the order of matCategories.
            var filteredCategories = matCategories.Join(hiddenCategories, i => i, j => j, (i, j) => i);

            _materialCategories = filteredCategories.ToList();

            OpenMaterialLibrary = new RelayCommand(() =>
            {
                var dialog = new MaterialLibraryDialog(_materialProvider);
                dialog.ShowDialog();
            });

            // The first tabs are built from the resource library rather than from a project, and
            // the name counter is not reset.
            RenderMaterialTabs(false);
        }

        public void DeleteMaterial(MaterialViewModel material)
        {
            // First throws if the view model's Origin matches no material in the active project.
            var mat = _projectManager.ActiveProject.Materials.First(m => material.Origin.Equals(m.Value));

            // A material that is still referenced is kept, and only a warning is shown.
            if (_materialProvider.HasReference(mat.Value))
            {
                _dialog.ShowWarn(TextResource.Material_Is_Used);
                return;
            }

            _projectManager.ActiveProject.Materials.Remove(mat.Key);

            // Finds the category that holds this exact view model instance; Single throws unless
            // there is exactly one match.
            var cat = Categories
                .SelectMany(c => c.Items, (c, m) => new { c, m })
                .Where(a => a.m == material)
                .Select(a => new { Category = a.c, Material = a.m }).Single();

            cat.Category.Items.Remove(cat.Material);

            // Listeners hear of the deletion only after the material has left both the project and
            // its category.
            OnDeleteMaterial?.Invoke(this, material);
        }

        internal List<EMaterialCategory> MaterialCategories => _materialCategories;

        public void UpdatePropertyMaterial(string propertyName, Material source)
        {
            // Matches by reference on Origin. Name and Color are read from Origin on each get, so
            // raising the change is all a refresh needs, and other property names are ignored.
            var t = Categories.SelectMany(c => c.Items)
                .First(c => c.Origin == source);

            if (propertyName == nameof(Material.Name))
            {
                t.RaiseChanged(nameof(MaterialViewModel.Name));
            }

            if (propertyName == "MaterialColor")
            {
                t.RaiseChanged(nameof(MaterialViewModel.Color));
            }
        }

        public void RenderMaterialTabs(bool project = true)
        {
            // Rendering from the project restarts default naming, so the next default name becomes
            // "New Material 1".
            if (project)
                _newMaterialCounter = 0;

            var mat = project ? _projectManager.ActiveProject.Materials : _resourceProvider.GetMaterialLibrary();

            Categories = _materialCategories.Select(i =>
            {
                var cat = new MaterialCategory(i)
                {
                    NewMaterialCommad = new RelayCommand<MaterialCategory>(NewMaterial)
                };

                // Hidden materials are left out, and each category receives new view model
                // instances, so older ones are no longer part of Categories.
                cat.Items = mat.Where(j => j.Value.Category == i && !j.Value.Hidden)
                    .Select(j => CreateViewModel(j.Value, cat))
                    .ToObservableCollection();

                return cat;

            }).ToList();

            OnPopulateCategories?.Invoke(this, _categories);
        }

        private void SelectMaterial(MaterialViewModel material)
        {
            // When IsNullOrEmpty holds for the selection, the material is only shown in the
            // property manager; otherwise a tool applies it to the selection.
            if (_appContext.Selection.IsNullOrEmpty())
            {
                _propertyManager.Object = material.Origin;
            }
            else
            {
                Material m = material.Origin;
                // A shell material applies only when the AddShellTool filter keeps every selected
                // item. A solid material goes to AddShearJointTool whenever
                // AddShearJointTool.Exist holds, even if the AddSolidTool filter would also keep
                // every item. If no branch matches, no tool starts.
                if (m.Category == EMaterialCategory.Shell && AddFeatureTool.FilterSelection<AddShellTool>(_appContext.Selection).Length == _appContext.Selection.Length)
                {
                    // set material to shell
                    _tool().BeginTool<AddShellTool>(true, (s) => s.ShellMaterial = m);
                }
                else if (m.Category == EMaterialCategory.Solid && AddShearJointTool.Exist(_appContext.Selection))
                {
                    // set material to interface
                    _tool().BeginTool<AddShearJointTool>(true, (s) => s.Material = m);
                }
                else if (m.Category == EMaterialCategory.Solid && AddFeatureTool.FilterSelection<AddSolidTool>(_appContext.Selection).Length == _appContext.Selection.Length)
                {
                    // set material to soils
                    _tool().BeginTool<AddSolidTool>(true, (s) => s.Material = m);
                }
            }

            _propertyManager.RequestActive();
        }

        public void NewMaterial(MaterialCategory category)
        {
            NewMaterial(category.Category);
        }

        public Material NewMaterial(EMaterialCategory category, string name = null, bool silent = false)
        {
            if (name == null)
                name = $"New Material {++_newMaterialCounter}";

            // populate category
            var categoryVm = Categories.First(i => i.Category == category);
            // Both lookups use First, so a category missing from Categories, such as one filtered
            // out at construction, or one without a default material type, throws.
            MaterialType materialType = MaterialType.MaterialTypeLibrary.First(mt => mt.IsDefault && mt.MaterialCategory == categoryVm.Category);

            // The ID is one above the largest project key. DefaultIfEmpty makes an empty project
            // give ID 1, and keys {1, 4} give 5.
            var mat = new Material
            {
                Name = name,
                Category = categoryVm.Category,
                ID = _projectManager.ActiveProject.Materials.Select(m => m.Key).DefaultIfEmpty().Max() + 1,
                MaterialTypeName = new MaterialTypeName(materialType.Name)
            };

            _projectManager.ActiveProject.Materials[mat.ID] = mat;

            var newVm = CreateViewModel(mat, categoryVm);

            categoryVm.Items.Add(newVm);

            // In silent mode the property manager stays on its current object.
            if (!silent)
            {
                _propertyManager.Object = newVm.Origin;
            }

            OnNewMaterial?.Invoke(this, newVm);

            return mat;
        }

        private MaterialViewModel CreateViewModel(Material material, MaterialCategory category)
        {
            return new MaterialViewModel(material)
            {
                Category = category,
                SizeDefinition = "Large, Middle, Small",
                DeleteCommand = new RelayCommand<MaterialViewModel>(DeleteMaterial),
                DuplicateCommand = new RelayCommand<MaterialViewModel>(DuplicateMaterial),
                SelectMaterialCommand = new RelayCommand<MaterialViewModel>(SelectMaterial)
            };
        }

        private void DuplicateMaterial(MaterialViewModel material)
        {
            CloneMaterial(material);
        }

        public Material CloneMaterial(MaterialViewModel material, bool silence = false)
        {
            var mat = material.Origin;
            // The clone keeps the source's category but gets a fresh ID by the same max-plus-one
            // rule and the name suffix " (Copy)", so "Clay" becomes "Clay (Copy)".
            var copy = (Material)mat.Clone();

            copy.ID = _projectManager.ActiveProject.Materials.Max(i => i.Key) + 1;
            copy.Name = mat.Name + " (Copy)";

            _projectManager.ActiveProject.Materials[copy.ID] = copy;

            // The copy goes into the tab of the source's category, which must exist in Categories.
            var catVm = Categories.First(c => c.Category == mat.Category);
            var newVm = CreateViewModel(copy, catVm);

            catVm.Items.Add(newVm);

            if (!silence)
            {
                _propertyManager.Object = newVm.Origin;
            }

            OnNewMaterial?.Invoke(this, newVm);

            return copy;
        }

        public System.Collections.Generic.List<MaterialCategory> Categories
        {
            get { return _categories; }
            private set
            {
                _categories = value;
                RaisePropertyChanged(nameof(Categories));
            }
        }

        public ICommand OpenMaterialLibrary { get; private set; }
        public EventHandler<List<MaterialCategory>> OnPopulateCategories;
        public EventHandler<MaterialViewModel> OnDeleteMaterial;
        public EventHandler<MaterialViewModel> OnNewMaterial;
    }

    public class MaterialViewModel : ViewModelBase
    {
        private System.Windows.Media.Brush _color;
        private string _name;
        private string _sizeDefinition;

        public MaterialViewModel(Material origin)
        {
            Origin = origin;
        }

        /// <summary>
        /// Computed from Origin on every read; RaiseChanged lets outside code signal a refresh.
        /// </summary>
        public System.Windows.Media.Brush Color => Origin.MaterialColor.ToSolidBrush();

        /// <summary>
        /// A null material name yields null rather than calling Tr.
        /// </summary>
        public string Name => Origin.Name?.Tr();

        public string SizeDefinition
        {
            get { return _sizeDefinition; }
            set { _sizeDefinition = value; RaisePropertyChanged(nameof(SizeDefinition)); }
        }

        public Material Origin { get; private set; }

        public ICommand DeleteCommand { get; set; }

        public ICommand DuplicateCommand { get; set; }

        public ICommand SelectMaterialCommand { get; set; }

        public MaterialCategory Category { get; internal set; }

        public void RaiseChanged(params string[] propNames)
        {
            RaisePropertyChanged(propNames);
        }
    }
}
