/*
 * Keeps the main window title in step with the project. The title is recomputed whenever the
 * project manager reports a close, a save or a change in the dirty flag. It also exposes the
 * ribbon menu view model passed in at construction.
 */
using System.Collections.Generic;
using Synevan;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using Synevan.Shared;

namespace SolviVia.GUI.ViewModels
{
    public class MainWindowViewModel : Common.ViewModelBase
    {
        private readonly IProjectManager _projectManager;
        private readonly RibbonMenuViewModel _menuViewModel;
        /// <summary>
        /// The initial title is just the product name, the same text SetTitle uses when no project
        /// is open.
        /// </summary>
        private string _title = AppInfo.ProductName;

        public MainWindowViewModel(IProjectManager projectManager, RibbonMenuViewModel menuViewModel)
        {
            _projectManager = projectManager;
            _menuViewModel = menuViewModel;
            projectManager.OnProjectClosed += (s, a) => SetTitle();
            projectManager.OnFileSaved += (s) => SetTitle();
            projectManager.OnDirtyChanged += (s) => SetTitle();
        }
        /// <summary>
        /// With no project the title is the product name alone. A project without a name shows the
        /// translated "Untitled project" in brackets, with no dirty marker. Otherwise a dirty
        /// project named "Bridge" gives "*Bridge - " followed by the product name.
        /// </summary>
        public void SetTitle()
        {
            if(_projectManager.ActiveProject == null)
            {
                Title = AppInfo.ProductName;
            }
            else if(string.IsNullOrEmpty(_projectManager.ActiveProject.Name))
            {
                Title = "[" + Localizer.Tr("Untitled project") + "] - " + AppInfo.ProductName;
            }
            else
            {
                string dirty = _projectManager.IsDirty ? "*" : "";
                Title = dirty + _projectManager.ActiveProject.Name + " - " + AppInfo.ProductName;
            }
        }

        public List<MaterialCategory> MaterialCategories { get; set; }
        public ContextMenuController MenuController { get; set; }
        public RibbonMenuViewModel Menu
        {
            get { return _menuViewModel; }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                // Skips the notification when the recomputed title is unchanged, which is common
                // since SetTitle runs on every dirty-flag event.
                if (_title == value) return;
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }
    }
}
