/*
 * Shows a face that the user can push along the direction of Ax2 with the mouse. Distance is the
 * signed offset from the plane through Ax2. Each change to Distance is clamped by the optional
 * limits and then moves the shape by the difference, which redraws it. A mouse down builds a pick
 * line through the clicked point on that plane, and each later move projects the mouse ray onto
 * this line to get the new Distance. The base class starts and ends the drag and raises the
 * events.
 */
using System;
using System.Drawing;
using VelreNex;

namespace BELTETRA.Utils
{
    /// <summary>
    /// A plane dragger. 
    /// Shows a face and allow this face to be dragged along an axis by mouse dragging. 
    /// The drag results in an offset value.
    /// Dragging can be limited by specifying MaxDistance and MinDistance.
    /// </summary>
    public class PlaneDragger : DraggerBase
    {
		#region Constructors
        /// <summary>
        /// Sets up the PlaneDragger
        /// </summary>
        public PlaneDragger(View3D view)
            :base(view)
		{
        }
		#endregion
        #region Properties
		/// <summary>
		/// The plane shape
		/// </summary>
        public OCTopoDS_Shape DraggerShape
        {
            get { return _draggerShape; }
            set
            {
                _draggerShape = value;
                UpdateView();
            }
        }
        OCTopoDS_Shape _draggerShape;
		#endregion

        /// <summary>
        /// The current position as an Ax2
        /// </summary>
		public OCgp_Ax2 NewAx2
        {
            // Ax2 moved by Distance along its own direction; for example, Distance 5 puts the
            // origin 5 units along Ax2.Direction(). Null while Ax2 is unset.
            get
            {
                if (_ax2 == null) return null;
                OCgp_Vec trans = OCUtils.GetVec(Ax2.Direction(), Distance);
                return Ax2.Translated(trans);
            }
        }
        private OCgp_Pnt CurrentPointOnAxis()
        {
            if (_ax2 == null) return null;
            OCgp_Vec trans = OCUtils.GetVec(Ax2.Direction(), Distance);
            return Ax2.Location().Translated(trans);
        }
		/// <summary>
		/// The current position as a point
		/// </summary>
        public OCgp_Pnt PointOnLine
        {
            get { return CurrentPointOnAxis(); }
        }
        #region Offset limit
		/// <summary>
		/// MinDistance value
		/// </summary>
        public double MinDistance
        {
            get { return _minDistance; }
            set
            {
                _minDistance = value;
            }
        }
        /// <summary>
        /// NaN means there is no lower limit, and AdjustDistanceMaxMin skips that bound.
        /// </summary>
        double _minDistance = Double.NaN;
		/// <summary>
		/// MaxDistance value
		/// </summary>
        public double MaxDistance
        {
            get { return _maxDistance; }
            set
            {
                _maxDistance = value;
            }
        }
        double _maxDistance = Double.NaN;

        /// <summary>
        /// The minimum is applied before the maximum, so if MinDistance exceeds MaxDistance the
        /// maximum wins. With MaxDistance 10000 and no minimum, 12000 becomes 10000 and -50 passes
        /// unchanged.
        /// </summary>
        private double AdjustDistanceMaxMin(double dist)
        {
            double used = dist;
            if (!(Double.IsNaN(this.MinDistance)))
            {
                used = used < MinDistance ? MinDistance : used;
            }
            if (!(Double.IsNaN(this.MaxDistance)))
            {
                used = used > MaxDistance ? MaxDistance : used;
            }
            return used;
        }
		#endregion
        #region Plane distance, Changes DraggerShape
        /// <summary>
        /// Distance relative the Ax2 Direction()
        /// </summary>
        public double Distance
        {
            get
            {
                return _distance;
            }
            set
            {
                // The shape is moved by the change, not to the absolute offset: going from 5 to 8
                // translates it 3 along Ax2.Direction(). Ax2 must be set whenever a shape is
                // present.
                double used = AdjustDistanceMaxMin(value);
                if (_distance != used)
                {
                    double delta = used - _distance;
                    _distance = used;
                    OCTopoDS_Shape _drag = DraggerShape;
                    if (_drag != null)
                    {
                        // Assigning DraggerShape triggers UpdateView, so the moved shape is
                        // redrawn at once.
                        DraggerShape = OCUtils.TranslateShape(_drag, Ax2.Direction(), delta);
                    }
                }
            }
        }
        double _distance = 0;
        #endregion
        #region Ax2
		/// <summary>
		/// Plane position, used to drag the plane along direction of Ax2
		/// </summary>
        public OCgp_Ax2 Ax2
        {
            get { return _ax2; }
            set
            {
                // This compares references, so assigning an equal but distinct Ax2 still redraws.
                if (_ax2 != value)
                {
                    _ax2 = value;
                    UpdateView();
                }
            }
        }
        OCgp_Ax2 _ax2;
        #endregion
        #region Private
        protected override bool CanDrag()
        {
            // Dragging cannot start before a shape is assigned.
            return DraggerShape != null;
        }
        protected override bool IsDraggerSelected()
        {
            // True only when the visualizer's selected PlaneDragger is this instance, which lets
            // each dragger in a list decide whether it reacts.
            return Visualizer.LookupSelectedObject<PlaneDragger>() == this;
        }
        public override void OnViewMouseDown(MouseListenerParams param)
        {
            // The pick line is built on every mouse down, before the base class decides whether
            // dragging starts, so it exists once IsDragging becomes true.
            MakePickLine(param);
            base.OnViewMouseDown(param);
        }
        /// <summary>
        /// Create a line following the Ax2 direction, on the plane of Ax2
        /// </summary>
        /// <param name="param">Mouse parameters holding the screen point</param>
        private void MakePickLine(MouseListenerParams param)
        {
            // The mouse ray is intersected with the plane through Ax2's origin and normal to its
            // direction. The first hit becomes the origin of a line along Ax2.Direction(), and
            // later moves are measured along that line.
            OCGeom_Line viewLine = View.GetViewLine(param.ScreenPoint.X, param.ScreenPoint.Y);
            OCGeom_Surface plane = new OCGeom_Plane(GetPlane());
            OCGeomAPI_IntCS intCS = new OCGeomAPI_IntCS(viewLine, plane);
            OCgp_Pnt p0 = intCS.Point(1);
            PickLine = new OCGeom_Line(p0, Ax2.Direction());
        }
        private OCgp_Pln GetPlane()
        {
            return new OCgp_Pln(Ax2.Location(), Ax2.Direction());
        }
        OCGeom_Line PickLine = null;

        public override void OnViewMouseMove(MouseListenerParams param)
        {
            if (IsDragging && (PickLine != null))
            {
                // Distance is recomputed from the pick line on each move rather than added up.
                // DuringDragging is raised here only when the value differs by more than
                // OCUtils.EqualValue allows.
                double t = GetDistOnLine(param.ScreenPoint.X, param.ScreenPoint.Y);
                param.Handled = true;
                if (!OCUtils.EqualValue(Distance, t))
                {
                    Distance = t;
                    OnDuringDragging(this);
                }
            }
            else
            {
                param.Handled = false;
                base.OnViewMouseMove(param);
            }
        }
        public override void OnViewMouseUp(MouseListenerParams param)
        {
            base.OnViewMouseUp(param);
        }
        private double GetDistOnLine(int x, int y)
        {
            // The current mouse ray is projected onto PickLine. Its distance from the pick point
            // is signed by which side of the Ax2 plane it lies on, so a point 15 units behind the
            // plane gives -15.
            OCGeom_Line viewLine = View.GetViewLine(x, y);
            double p, u;
            OCUtils.ProjectIntersectLineLine(viewLine, PickLine, out p, out u);
            OCgp_Pnt pnt = PickLine.Value(u);
            double distance = PickLine.Lin().Location().Distance(pnt);
            if (!OCUtils.OnPositiveSide(pnt, GetPlane()))
            {
                return -distance;
            }
            return distance;
        }
        #endregion

		#region Color
		/// <summary>
		/// Only UpdateView reads the color, so a new Color shows after the next redraw.
		/// </summary>
		Color _color = Color.Yellow;
		public Color Color
		{
			get { return _color; }
			set
			{
				_color = value;
			}
		}
		#endregion Color

        public override void UpdateView()
        {
            // View is null after Dispose, so a redraw then does nothing.
            if (View == null) return;

            // Every path from here calls EndUpdate, including the early return when there is no
            // shape.
            View.BeginUpdate();
            // Old nodes are removed first so that each redraw shows only the current shape.
            Visualizer.RemoveAll();
            if (DraggerShape == null)
            {
                View.EndUpdate();
                return;
            }

            VisualNode node = Visualizer.RootNode.GetOrCreateNodeBySubject(this);
            node.AddShape(DraggerShape, Color, .7);
            node.AddEdges(OCIt.Edges(DraggerShape), Color.Blue, 3);

            node.Show();
            View.EndUpdate();
        }
        public override void Dispose()
        {
            base.Dispose();
        }
    }

}
