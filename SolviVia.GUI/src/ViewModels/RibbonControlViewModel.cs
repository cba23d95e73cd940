/*
 * Backs the application ribbon: it exposes the menu and geometry tab view models, keeps the
 * geometry and result tab flags in step with the view host, and offers language buttons. Whether
 * results are shown is stored in the shared AppContext, while the geometry flag is a local field.
 * Both setters end in Switch, which moves the view host between the designer and result views. A
 * language click asks for confirmation, applies and stores the culture code, and then requests a
 * restart.
 */
using SolviVia.Common.Interfaces;
using SolviVia.Drawing;
using SolviVia.Drawing.Common;
using SolviVia.GUI.Common;
using SolviVia.GUI.ViewModels;
using SolviVia.Model.Interfaces;
using Synevan;
using Synevan.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolviVia.GUI.ViewModels
{
    public class RibbonControlViewModel : ViewModelBase
    {
        private readonly IProjectManager _projectManager;
        private AppContext _appContext;
        private ISettingService _setting;
        private readonly ViewHostViewModel _viewHost;

        private bool _showGeometryTab = true;

        /// <summary>
        /// CurrentLanguage matches each Code against CultureHelper.CurrentCulture, so the list
        /// needs an entry for whatever culture is active or that property throws.
        /// </summary>
        public List<Language> Languages { get; } = new List<Language>()
        {
            new Language{Code="en",Icon=new Uri("pack://application:,,,/SolviVia.GUI;component/Resources/Images/gb.png"),Name = "English"},
            new Language{Code="zh-CN",Icon=new Uri("pack://application:,,,/SolviVia.GUI;component/Resources/Images/cn.png"),Name = "Chinese"},
            new Language{Code="ru",Icon=new Uri("pack://application:,,,/SolviVia.GUI;component/Resources/Images/ru.png"),Name = "Russian"},
            new Language{Code="de",Icon=new Uri("pack://application:,,,/SolviVia.GUI;component/Resources/Images/de.png"),Name = "German"},
            new Language{Code="es",Icon=new Uri("pack://application:,,,/SolviVia.GUI;component/Resources/Images/es.png"),Name = "Spanish"},
            new Language{Code="pt-BR",Icon=new Uri("pack://application:,,,/SolviVia.GUI;component/Resources/Images/pt.png"),Name = "Portuguese"},
        };

        public RibbonControlViewModel(IServiceLocator locator)
        {
            _projectManager = locator.Resolve<IProjectManager>();
            MenuViewModel = locator.Resolve<RibbonMenuViewModel>();
            GeometryViewModel = locator.Resolve<RibbonTabGeometryViewModel>();
            _viewHost = locator.Resolve<ViewHostViewModel>();
            _appContext = locator.Resolve<AppContext>();
            _setting = locator.Resolve<ISettingService>();

            // set up language buttons
            foreach (var i in Languages)
            {
                // Each foreach iteration gets a fresh variable, so every command closes over its
                // own language.
                i.MouseClickCommand = new RelayCommand(() => this.SetTimeOut(100, () =>
                {
                    // CurrentLanguage returns an element of this same list, so reference
                    // comparison catches a click on the active language and skips the restart
                    // prompt.
                    if (i == CurrentLanguage) return;

                    var dialog = locator.Resolve<IDialogSystem>();
                    if (!dialog.ShowConfirm("Application needs to restart in order to apply the change. Do you want to proceed?"))
                        return;

                    // The culture is applied and saved under the "language" key before the restart
                    // is requested, so the choice survives the restart.
                    CultureHelper.EnforceCulture(i.Code);
                    _setting.Set("language", i.Code);
                    RaisePropertyChanged(nameof(CurrentLanguage));

                    this.SetTimeOut(100, () => locator.Resolve<IG3App>().Restart());
                }));
            }
        }

        public RibbonMenuViewModel MenuViewModel { get; }

        public RibbonTabGeometryViewModel GeometryViewModel { get; }

        public bool ShowGeometryTab
        {
            get { return _showGeometryTab; }
            set
            {
                if (_showGeometryTab == value)
                    return;

                _showGeometryTab = value;
                RaisePropertyChanged(nameof(ShowGeometryTab));
                Switch();
            }
        }

        public bool ShowResultTab
        {
            get { return _appContext.IsShowingResult; }
            set
            {
                if (_appContext.IsShowingResult == value)
                    return;

                _appContext.IsShowingResult = value;

                // when result is disable, activate designer tab
                if (!_appContext.IsShowingResult)
                    _showGeometryTab = true;

                RaisePropertyChanged(nameof(ShowResultTab));
                Switch();
            }
        }

        /// <summary>
        /// Result wins: if results are shown and the host is not in result view, it switches there.
        /// Otherwise it returns to the designer only when the geometry flag is set and the host is
        /// in result view. With both flags false, nothing changes.
        /// </summary>
        private void Switch()
        {
            if (ShowResultTab && !_viewHost.IsResult)
            {
                _viewHost.SwitchResult();
            }
            else if (ShowGeometryTab && _viewHost.IsResult)
            {
                _viewHost.SwitchDesigner();
            }
        }

        /// <summary>
        /// Updates both flags and notifies, but skips Switch, so the view host stays as it is.
        /// </summary>
        public void SwitchResultNoRender()
        {
            _appContext.IsShowingResult = true;
            _showGeometryTab = false;
            RaisePropertyChanged(new string[] { nameof(ShowResultTab), nameof(ShowGeometryTab) });
        }

        public Language CurrentLanguage => Languages.First(i => i.Code == CultureHelper.CurrentCulture);
        public System.Windows.Input.ICommand SaveCommand { get; set; }
    }

    public class Language
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public Uri Icon { get; set; }
        public System.Windows.Input.ICommand MouseClickCommand { get; set; }
    }
}
