using SolviVia.GUI.Common;
using SolviVia.Model.Interfaces;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Views
{
    public class AboutViewModel : ViewModelBase
    {
        static AboutViewModel()
        {
            var app = Application.Current.As<IG3App>(true);
            var localizer = app.Resolve<Synevan.Shared.ILocalizer>();

            var attributes = System.Reflection.Assembly.GetEntryAssembly().GetCustomAttributes(true);

            var descriptionAttr = String.Format("{0} {1}, build date {2:yyyy.MM.dd}", Synevan.AppInfo.ProductName, Synevan.AppInfo.FileVersion, Synevan.AppInfo.BuildDate);
            // First throws if the entry assembly lacks the attribute, and the type then fails to
            // initialize.
            var copyrightAttr = ((System.Reflection.AssemblyCopyrightAttribute)(attributes.First(attr => attr is System.Reflection.AssemblyCopyrightAttribute))).Copyright;
            var trademarkAttr = ((System.Reflection.AssemblyTrademarkAttribute)(attributes.First(attr => attr is System.Reflection.AssemblyTrademarkAttribute))).Trademark;

            _description = String.Join("\n\n", descriptionAttr, copyrightAttr, trademarkAttr);

            _title = Synevan.AppInfo.ProductName + " " + Synevan.AppInfo.FileVersion;

        }

        public ICommand CloseCommand { get; set; }
        

        #region Properties

        static string _description;
        public string Description {
            get {
                return _description;
            }
        }

        static string _title;
        public string Title {
            get {
                return _title;
            }
        }

        #endregion
    }
}
