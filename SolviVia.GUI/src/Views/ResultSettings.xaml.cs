/*
 * Binds the result settings view to a data context resolved from the application's locator. The
 * context keeps a list of clip and slice planes. Every add, delete, clear or edit of a plane sends
 * the whole list, as Plane values, to the ribbon view state of the project's active stage. Planes
 * added through the commands start at the center of the result viewer's bounding box, with a
 * normal pointing along +Z.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Synevan.Shared;
using SolviVia.Data;
using SolviVia.Drawing;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Results;
using SolviVia.GUI.Common;
using SolviVia.GUI.Extensions;
using SolviVia.GUI.ViewModels;
using SolviVia.Model.Interfaces;
using SolviVia.Common;

using Synevan.Common.Extensions;
namespace SolviVia.GUI.Views
{
    /// <summary>
    /// Interaction logic for ResultSettings.xaml
    /// </summary>
    public partial class ResultSettings : UserControl
    {
        public ResultSettings()
        {
            InitializeComponent();
            if (this.IsIndesign()) return;
            DataContext = Application.Current.As<IG3App>(true).Locator.Resolve<ResultSettingsDataContext>();
        }
    }

    public class ResultSettingsDataContext : ViewModelBase
    {
        private IServiceLocator _locator;
        private PlaneItem _selectedItem;

        public ObservableCollection<PlaneItem> Items { get; set; } = new ObservableCollection<PlaneItem>();

        public ResultSettingsDataContext(IServiceLocator locator)
        {
            _locator = locator;
            AddClipCommand = new RelayCommand(() =>
            {
                // A clip request is ignored while any clip plane exists, so the commands create at
                // most one clip plane; slices have no limit.
                if (Items.Any(i => i.Operation == PlaneOperation.CLIP)) return; // no more than 1
                var view = locator.Resolve<VtkResultViewer>();
                var box = view.GetBound();
                var item = new PlaneItem() { Operation = PlaneOperation.CLIP, Origin = box.Center() };
                // Any later change to the plane's origin, normal or operation resends the full
                // plane list.
                item.PropertyChanged += (s, a) => DoPlaneOperation();
                Items.Add(item);
                DoPlaneOperation();
            });
            AddSlideCommand = new RelayCommand(() =>
            {
                var view = locator.Resolve<VtkResultViewer>();
                var box = view.GetBound();
                var item = new PlaneItem() { Operation = PlaneOperation.SLICE, Origin = box.Center() };
                Items.Add(item);
                item.PropertyChanged += (s, a) => DoPlaneOperation();
                DoPlaneOperation();
            });
            DeleteCommand = new RelayCommand(() =>
            {
                // With nothing selected the command does nothing.
                if (SelectedItem == null) return;
                Items.Remove(SelectedItem);
                DoPlaneOperation();
            });
        }


        public System.Windows.Input.ICommand AddClipCommand { get; set; }
        public System.Windows.Input.ICommand AddSlideCommand { get; set; }
        public System.Windows.Input.ICommand DeleteCommand { get; set; }


        public PlaneItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                this.RaisePropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// The ribbon state is resolved for whichever stage is active at the moment of the call.
        /// The array is rebuilt from every item, so an empty list sends an empty array.
        /// </summary>
        private void DoPlaneOperation()
        {
            var ribbon = _locator.Resolve<RibbonTabResultStageViewState>(_locator.Resolve<IProjectManager>().ActiveStage);
            ribbon.SetClipPlanes(Items.Select(i => new Plane() { Normal = i.Normal, Origin = i.Origin, Operation = i.Operation}).ToArray());
        }

        /// <summary>
        /// Unlike AddClipCommand, this does not check for an existing clip plane, so callers can
        /// add a second one.
        /// </summary>
        public void AddPlaneOperation(PlaneItem item)
        {
            this.Items.Add(item);
            item.PropertyChanged += (s, a) => DoPlaneOperation();
            DoPlaneOperation();
        }

        public void Clear()
        {
            SelectedItem = null;
            // Iterates over a snapshot, because removing from Items while enumerating it directly
            // would throw; the planes are sent once, after all removals.
            foreach (var i in Items.ToArray())
                Items.Remove(i);
            DoPlaneOperation();
        }
    }

    /// <summary>
    /// Each setter raises PropertyChanged, and the data context relies on that to resend planes
    /// after an edit.
    /// </summary>
    public class PlaneItem : ViewModelBase
    {
        public Point3D Origin { get { return _origin; } set { _origin = value; this.RaisePropertyChanged("Origin"); } }
        public Point3D Normal { get { return _normal; } set { _normal = value; this.RaisePropertyChanged("Normal"); } }

        private PlaneOperation _operation;
        public PlaneOperation Operation { get { return _operation; } set { _operation = value; this.RaisePropertyChanged("Operation"); } }

        private Point3D _origin = new Point3D(0.0, 0.0, 0.0);
        private Point3D _normal = new Point3D(0.0, 0.0, 1.0);
    }
}
