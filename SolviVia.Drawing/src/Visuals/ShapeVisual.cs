/*
 * Wraps an OCCT shape in an AIS presentation and keeps its color, z-layer name and the viewer it
 * was shown in, so it can later remove itself from that viewer. Setting Color pushes the value
 * into the presentation only when it changes. The push can also set transparency for the
 * no-material color. Display has to come before Destroy or Dispose for removal to reach any
 * viewer. ColoredShapeVisual does the same for a compound and also allows a line aspect per
 * sub-shape.
 */
namespace SolviVia.Drawing.Visuals
{
    using VelreNex;
	using BELTETRA.Utils;
    using Controls;
    using Extensions;
	using Common;
	using System;
    using Model.Geometry;
    using Utils;

    public class ShapeVisual : IShapeVisual
    {
        /// <summary>
        /// The shape of this visualization.
        /// </summary>
        private OCTopoDS_Shape _topo;

        /// <summary>
        /// The AIS visual.
        /// </summary>
        private readonly OCAIS_Shape _visual;

        /// <summary>
        /// The color.
        /// </summary>
        private G3Color _color;

        /// <summary>
        /// The zlayer name.
        /// </summary>
        private string _zlayer;

        /// <summary>
        /// The viewer.
        /// </summary>
        private Viewer3D _viewer;

		/// <summary>
		/// Only this constructor sets Shape. The OCTopoDS_Shape constructor leaves it null, so
		/// lookups that match visuals by Shape only find instances built here.
		/// </summary>
		public ShapeVisual(Shape shape)
            : this(shape.Topo)
        {
            // copy reference, ShapeVisual should maintain a reference.
            Shape = shape;
        }

		public ShapeVisual(OCTopoDS_Shape shape)
        {
            _topo = shape;
            _visual = new OCAIS_Shape(shape);

            _visual.SetSelectionMode(-1);

            // set default color
            Color = Consts.NoMaterialColor;
		}

		/// <summary>
		/// Applies the aspect to wires of the whole shape through the presentation's attributes
		/// drawer.
		/// </summary>
		public void SetLineAspect(OCPrs3d_LineAspect aspect)
		{
			_visual.Attributes().SetWireAspect(aspect);
			_visual.Attributes().SetWireAspect(aspect);
		}

        #region Implementation of IVisual

        public OCAIS_Shape Visual => _visual;

        /// <summary>
        /// Any exception from Destroy is discarded.
        /// </summary>
        public void Dispose()
        {
            try { Destroy(); }
            catch { }
        }

        /// <summary>
        /// The name is only stored here and is passed to the viewer in Display, so a change made
        /// after Display is not applied.
        /// </summary>
        public string Zlayer
        {
            get
            {
                return _zlayer;
            }
            set
            {
                if (_zlayer == value)
                    return;

                _zlayer = value;
            }
        }

        /// <summary>
        /// Reads and writes the presentation directly. BindColor may overwrite this value when the
        /// color changes.
        /// </summary>
        public double Transparency
        {
            get
            {
                return _visual.Transparency();
            }
            set
            {
                _visual.SetTransparency(value);
            }
        }               

        #endregion

        #region Implementation of IShapeVisual

        public Shape Shape { get; }

        public bool IsWireFrame { get; set; }

        /// <summary>
        /// The viewer is kept for Destroy. With a null viewer nothing is shown and a later Destroy
        /// does nothing. When IsWireFrame is set, display mode 0 is applied.
        /// </summary>
        public void Display(Viewer3D viewer)
        {
            _viewer = viewer;
            _viewer?.Display(_visual);

            if (IsWireFrame)
                _viewer?.SetDisplayMode(_visual, 0);

            _viewer?.SetZLayer(_visual, _zlayer);
        }

        public void Destroy()
        {
            _viewer?.Remove(_visual);
            _viewer?.Clear(_visual);
        }

        public G3Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                // Skipping equal values avoids binding again to the presentation.
                if (_color == value)
                    return;

                _color = value;

                this.BindColor();
            }
        }

        public OCTopoDS_Shape Topo => _topo;

		/// <summary>
		/// Bind color from model to visual.
		/// </summary>
		private void BindColor()
		{
            // should we care about transparency at drawing?
            if (Consts.NoMaterialUseTransparentColor)
            {
                // Example: the no-material color gets Consts.NoMaterialTransparency, and any other
                // color gets 0.
                _visual.SetTransparency(_color == Consts.NoMaterialColor ? Consts.NoMaterialTransparency : 0);
            }

            _visual.SetColor(_color.OcColor);

            _visual.ChangeSpecular(0.0);
        }

        #endregion

    }
    /// <summary>
    /// Shape is never assigned here and stays null. Topo is the compound passed to the constructor.
    /// </summary>
    public class ColoredShapeVisual : IShapeVisual
	{

		private readonly OCAIS_ColoredShape _visual;

		private G3Color _color;

		private string _zlayer;

		private Viewer3D _viewer;

		public ColoredShapeVisual(OCTopoDS_Compound shape)
		{
			Topo = shape;
			_visual = new OCAIS_ColoredShape(shape);
			_visual.SetSelectionMode(-1);
			Color = Consts.NoMaterialColor;
		}

		/// <summary>
		/// The aspect goes to the custom drawer for the given part, so only that sub-shape's wires
		/// change.
		/// </summary>
		public void SetLineAspect(OCPrs3d_LineAspect aspect, OCTopoDS_Shape part)
		{
			var drawer = _visual.CustomAspects(part);
			drawer.SetWireAspect(aspect);
			drawer.SetWireAspect(aspect);
		}

		public OCAIS_ColoredShape Visual => _visual;

		#region IDisposable Impl

		public void Dispose()
		{
			try { Destroy(); }
			catch { }
		}

		#endregion

		#region Implementation of IVisual

		public string Zlayer
		{
			get
			{
				return _zlayer;
			}

			set
			{
				if (_zlayer == value)
					return;

				_zlayer = value;
			}
		}

		public double Transparency
		{
			get
			{
				return _visual.Transparency();
			}

			set
			{
				_visual.SetTransparency(value);
			}
		}

		#endregion

		#region Implementation of IShapeVisual

		public Shape Shape { get; }

		public bool IsWireFrame { get; set; }

		public void Display(Viewer3D viewer)
		{
			_viewer = viewer;
			_viewer?.Display(_visual);

			if (IsWireFrame)
				_viewer?.SetDisplayMode(_visual, 0);

			_viewer?.SetZLayer(_visual, _zlayer);
		}

		public void Destroy()
		{
			_viewer?.Remove(_visual);
			_viewer?.Clear(_visual);
		}

		public G3Color Color
		{
			get
			{
				return _color;
			}

			set
			{
				if (_color == value)
					return;

				_color = value;

				this.BindColor();
			}
		}

		/// <summary>
		/// Bind color from model to visual.
		/// </summary>
		private void BindColor()
		{
            // should we care about transparency at drawing?
            if (Consts.NoMaterialUseTransparentColor)
            {
                _visual.SetTransparency(_color == Consts.NoMaterialColor ? Consts.NoMaterialTransparency : 0);
            }

            _visual.SetColor(_color.OcColor);
            _visual.ChangeSpecular(0.0);
        }

		public OCTopoDS_Shape Topo { get; }

		#endregion
	}
}
