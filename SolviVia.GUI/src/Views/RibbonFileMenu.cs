/*
 * Application file menu bound to a view model resolved from the application. It also carries a
 * login/logout menu item driven by the license service through a nested LoginLogoutButton
 * subclass. Once the template is applied, its scroll viewer is aligned to the top.
 */
using System.Windows;
using Synevan.Common.Extensions;
using System.Windows.Controls;
using SolviVia.GUI.Extensions;
using SolviVia.Model.Interfaces;
using Application = System.Windows.Application;
using SolviVia.GUI;
using Synevan.Shared;
using Synevan.Shared.Extensions;
using SolviVia.GUI.ViewModels;
using Synevan.Licensing;

namespace SolviVia.GUI.Views
{
    public partial class RibbonFileMenu : ApplicationMenu
    {
        private LoginLogoutButton inOutButton;
        private RibbonMenuViewModel _dataContext;

        public RibbonFileMenu()
        {
            InitializeComponent();
            // In the designer no view model or license button is created.
            if (this.IsIndesign()) return;
            this._dataContext = ((IG3App)Application.Current).Resolve<RibbonMenuViewModel>();
            this.DataContext = this._dataContext;

            this.inOutButton = new MLoginLogoutButton(this.MnuLoginLogout, ((IG3App)Application.Current).Resolve<ILicenseService>());
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // obtain child element
            var sv = this.Template.FindName("PART_ScrollViewer", this).As<ScrollViewer>();
            sv.VerticalAlignment = VerticalAlignment.Top;
        }

        /// <summary>
        /// Click calls the base Trigger. Load runs after the handler is attached, and UpdateText
        /// writes each text from the base class, translated, into the menu header.
        /// </summary>
        private class MLoginLogoutButton : LoginLogoutButton
        {
            private readonly MenuItem element;

            public MLoginLogoutButton(MenuItem element, ILicenseService lix) : base(element, lix)
            {
                this.element = element;
                element.Click += (a, b) => Trigger();
                Load();
            }

            protected override void UpdateText(string t)
            {
                element.Header = t.Tr();
            }
        }
    }
}
