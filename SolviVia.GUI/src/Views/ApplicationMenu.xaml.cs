/*
 * Code-behind for the Fluent ribbon application menu; the class adds no members and its
 * constructor is empty.
 */
namespace SolviVia.GUI.Views
{
    using Fluent;
    using System.Windows;
    using System.Windows.Controls;
    using SolviVia.Model.Interfaces;
    using SolviVia.Model;
    using SolviVia.GUI.ViewModels;
    using SolviVia.GUI.Extensions;
    using Synevan.Common.Extensions;

    /// <summary>
    /// Interaction logic for RibbonFileMenu.xaml
    /// </summary>
    public partial class ApplicationMenu : Fluent.ApplicationMenu
    {
        public ApplicationMenu()
        {
        }
    }
}
