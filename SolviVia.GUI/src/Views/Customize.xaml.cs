/*
 * Provides the settings panel for viewer colors and zoom limits. The Customize control shows a
 * CustomizeObject, resolved from the application container, in a property grid. Each property
 * reads and writes shared values in Drawing.Utils.Consts or on the zoom controller, and its setter
 * at once refreshes the viewers or raises an event. Defaults are captured when the CustomizeObject
 * is built, so Reset restores the values in effect at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Synevan;
using Synevan.Data;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Utils;
using SolviVia.GUI.Controllers;
using SolviVia.GUI.Extensions;
using SolviVia.Model;
using SolviVia.Model.Interfaces;
using Synevan.Common.Extensions;

namespace SolviVia.GUI.Views
{
    public partial class Customize : System.Windows.Controls.UserControl
    {
        Dictionary<string, object> _defaultValues = new Dictionary<string, object>();

        public Customize()
        {
            InitializeComponent();

            if (this.IsIndesign())
                return;

            var app = (Application.Current as IG3App);
            // Kept in a field so the reset button and the result-color handler work on the same
            // object the grid edits.
            this.CustomizePG.SelectedObject = this._customizeObject = app.Resolve<CustomizeObject>();

            // A change to the result text color re-renders the result view of the active stage;
            // the stage and the controller are resolved when the event fires.
            this._customizeObject.ResultTextColorChanged += (s, a) =>
            {
                Stage stage = app.Resolve<Model.Interfaces.IProjectManager>().ActiveStage;
                var controller = app.Resolve<ResultViewController>(stage);
                controller.Render();
            };
        }

        private void BtnReset_Clicked(object sender, RoutedEventArgs e)
        {
            _customizeObject.ResetAll();
            // ResetAll goes through the setters without the grid's knowledge, so the grid must
            // reload to show the restored values.
            this.CustomizePG.ReloadItems();
        }

        CustomizeObject _customizeObject;
    }

    /// <summary>
    /// Exposes global display settings as public properties for a property grid; categories and
    /// display names come from the attributes.
    /// </summary>
    public class CustomizeObject
    {
        /// <summary>
        /// Snapshots each public property by calling its getter, so the zoom controller is resolved
        /// here and must be available when this object is created.
        /// </summary>
        public CustomizeObject()
        {
            this._defaultValues = new Dictionary<string, object>();
            foreach (var prop in this.GetType().GetProperties())
                this._defaultValues[prop.Name] = prop.GetValue(this);
        }

        Dictionary<string, object> _defaultValues;

        /// <summary>
        /// Writes each snapshot back by name, which runs every setter again, along with its
        /// refreshes and events.
        /// </summary>
        public void ResetAll()
        {
            foreach(var key in this._defaultValues.Keys) 
                this.SetPropertyValue(key, this._defaultValues[key]);
        }

       
        Drawing.Controls.Viewer3D _v1;
        /// <summary>
        /// The viewers and the zoom controller are resolved on first use and then cached.
        /// </summary>
        Drawing.Controls.Viewer3D v1 { 

            get { 
                if (_v1 == null)
                    _v1 = (Application.Current as IG3App).Resolve<Drawing.Controls.Viewer3D>();
                return _v1;
            } 
        }

        Drawing.Controls.VtkResultViewer _v2;
        Drawing.Controls.VtkResultViewer v2
        {
            get
            {
                if (_v2 == null)
                    _v2 = (Application.Current as IG3App).Resolve<Drawing.Controls.VtkResultViewer>();
                return _v2;
            }
        }

        Drawing.Controllers.ZoomController _zoomController;
        Drawing.Controllers.ZoomController ZoomController
        {
            get
            {
                if (_zoomController == null)
                    _zoomController = (Application.Current as IG3App).Resolve<Drawing.Controllers.ZoomController>();
                return _zoomController;
            }
        }


        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Background color 1")]
        public ARGB Color1 
        {
            get 
            {
                return SolviVia.Drawing.Utils.Consts.BackgroundColor.ToARGB();
            }
            set
            {
                // Changing either background color refreshes both the 3D viewer and the result
                // viewer.
                SolviVia.Drawing.Utils.Consts.BackgroundColor = value.ToG3Color();
                v1.RefreshBackground();
                v2.RefreshBackground(true);
            }
        }

        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Background color 2")]
        public ARGB Color2
        {
            get
            {
                return SolviVia.Drawing.Utils.Consts.BackgroundColor2.ToARGB();
            }
            set
            {
                SolviVia.Drawing.Utils.Consts.BackgroundColor2 = value.ToG3Color();
                v1.RefreshBackground();
                v2.RefreshBackground(true);
            }
        }

        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Coordinate Y Color")]
        public ARGB TrihronYColor 
        {
            get 
            {
                return SolviVia.Drawing.Utils.Consts.YColor.ToARGB();
            }
            set
            {
                SolviVia.Drawing.Utils.Consts.YColor = value.ToG3Color();
                // Axis color changes take effect through RefreshTrihron.
                this.RefreshTrihron();
            }
        }

        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Coordinate X Color")]
        public ARGB TrihronXColor 
        {
            get 
            {
                return SolviVia.Drawing.Utils.Consts.XColor.ToARGB();
            }
            set
            {
                SolviVia.Drawing.Utils.Consts.XColor = value.ToG3Color();
                this.RefreshTrihron();
            }
        }

        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Coordinate Z Color")]
        public ARGB TrihronZColor 
        {
            get 
            {
                return SolviVia.Drawing.Utils.Consts.ZColor.ToARGB();
            }
            set
            {
                SolviVia.Drawing.Utils.Consts.ZColor = value.ToG3Color();
                this.RefreshTrihron();
            }
        }

        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Coordinate text color")]
        public ARGB CoordTextColor 
        {
            get 
            {
                return SolviVia.Drawing.Utils.Consts.CoordTextColor.ToARGB();
            }
            set
            {
                SolviVia.Drawing.Utils.Consts.CoordTextColor = value.ToG3Color();
                // Only raises an event; listeners are responsible for redrawing the coordinate
                // text.
                this.CoordTextColorChanged?.Invoke(this, null);
            }
        }

        [Synevan.Localize.LocalizedCategory("Visualization")]
        [DisplayName("Results text color")]
        public ARGB ResultTextColor
        {
            get
            {
                return SolviVia.Drawing.Utils.Consts.ResultTextColor.ToARGB();
            }
            set
            {
                SolviVia.Drawing.Utils.Consts.ResultTextColor = value.ToG3Color();
                this.ResultTextColorChanged?.Invoke(this, null);
            }
        }

        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Zoom in limit")]
        public double ZoomInLimit 
        {
            get 
            {
                return ZoomController.ZoomInLimit;
            }
            set 
            {
                // The zoom limits live on the controller itself, not in Consts.
                ZoomController.ZoomInLimit = value;
            }
        }

        [Synevan.Localize.LocalizedCategory("Viewer")]
        [DisplayName("Zoom out limit")]
        public double ZoomOutLimit 
        {
            get 
            {
                return ZoomController.ZoomOutLimit;
            }
            set 
            {
                ZoomController.ZoomOutLimit = value;
            }
        }

        /// <summary>
        /// Re-renders the 3D viewer's grid, redraws the viewer, then notifies RefreshTrihronEvent
        /// listeners.
        /// </summary>
        private void RefreshTrihron()
        {
            v1.Grid.Render();
            v1.Redraw();
            this.RefreshTrihronEvent?.Invoke(this, null);
        }

        public event EventHandler RefreshTrihronEvent;
        public event EventHandler CoordTextColorChanged;
        public event EventHandler ResultTextColorChanged;

        public static readonly TimeSpan theTime = new TimeSpan(13, 0, 0);

    }
}
