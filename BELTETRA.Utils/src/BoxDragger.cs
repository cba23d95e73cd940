/*
 * Lets the user resize a box in a 3D view by dragging its faces. Each face of the box gets a
 * PlaneDragger that carries an outward axis and a tag naming the face. When a drag ends, the tag
 * and the dragged distance produce a new box with one dimension changed and, for some faces, a
 * shifted origin. Every Box assignment disposes the draggers and builds fresh ones. Mouse events
 * reach the draggers through a DraggerList.
 */
using System;
using VelreNex;
using System.Drawing;
using System.Diagnostics;

namespace BELTETRA.Utils
{
	/// <summary>
	/// BoxDragger draws an editable box on screen. 6 draggers is added to the box, one for every side
	/// Dragging can extend the box side
	/// </summary>
	public class BoxDragger : MouseListenerBase
	{
		#region Command handling
		/// <summary>
		/// Holds one dragger per box face; the whole list is disposed and rebuilt on every Box
		/// assignment.
		/// </summary>
		DraggerList DraggerList;
		BoxData _box;
		public BoxData Box
		{
			get { return _box; }
			// Each assignment, even of the same box, disposes all draggers and builds new ones at
			// distance zero; dragger_EndDragging relies on this to snap a dragged face back.
			set
			{
				_box = value;
				CreateDraggers(_box);
			}
		}
		#endregion Command handling
		#region Color
		Color _color = Color.Yellow;
		#endregion Color
		/// <summary>
		/// Constructor, registers in view for mouse listening
		/// </summary>
		/// <param name="box">Box</param>
		/// <param name="v">View</param>
		/// <param name="color">Color</param>
		public BoxDragger(BoxData box, View3D v, Color color)
			: base(v)
		{
			// Color is set before Box because AddDragger copies it into each new dragger; changing
			// Color later leaves existing draggers in their old color.
			this.Color = color;
			this.Box = box;
		}
		private void CreateDraggers(BoxData box)
		{
			if (DraggerList != null)
			{
				DisposeDraggers();
			}
			DraggerList = new DraggerList();
			var faces = OCIt.Faces(box.CreateBox());
			foreach (var f in faces)
			{
				AddDragger(f);
			}
		}
		private void DisposeDraggers()
		{
			DraggerList.Dispose();
			DraggerList = null;
		}
		public override void OnMouseListenerClose()
		{
			DisposeDraggers();
			base.OnMouseListenerClose();
		}
		#region View events
		public override void OnViewMouseDown(MouseListenerParams param)
		{
			// Handled is cleared before forwarding so that DraggerList, which stops at the first
			// dragger that handles the event, sees only what a dragger sets.
			param.Handled = false;
			DraggerList.OnViewMouseDown(param);
		}
		public override void OnViewMouseMove(MouseListenerParams param)
		{
			param.Handled = false;
			DraggerList.OnViewMouseMove(param);
		}
		public override void OnViewMouseUp(MouseListenerParams param)
		{
			param.Handled = false;
			DraggerList.OnViewMouseUp(param);
		}
		public override void OnViewMouseClick(MouseListenerParams p)
		{
		}
		#endregion
		#region Color
		public Color Color
		{
			get { return _color; }
			set
			{
				_color = value;
			}
		}
		#endregion Color

		#region Private
		//-------------------------------------------------------------------------------------
		private enum BoxFaceType
		{
			Xmin, Xmax, Ymin, Ymax, Zmin, Zmax
		}
		private void AddDragger(OCTopoDS_Face faceOnBox)
		{
			BoxFaceType ft = GetFaceType(faceOnBox);
			PlaneDragger d = new PlaneDragger(Visualizer.View);
			d.Color = this.Color;
			// Only an upper limit is set; MinDistance stays unset, so inward drags are limited
			// only by the size check in dragger_EndDragging.
			d.MaxDistance = 10000;
			// DraggerShape is still null here, so this setter has no shape to translate and does
			// not touch Ax2, which is not yet set.
			d.Distance = 0;
			// The normal is flipped for reversed faces so that Ax2 points out of the box and a
			// positive Distance enlarges it in CreateNewBox.
			OCBRepLProp_SLProps props = GetPropsAtMid(faceOnBox);
			OCgp_Dir dirForAx2 = props.Normal();
			if (faceOnBox.Orientation() == OCTopAbs_Orientation.REVERSED)
			{
				dirForAx2 = dirForAx2.Reversed();
			}
			d.Ax2 = new OCgp_Ax2(props.Value(), dirForAx2);
			d.DraggerShape = faceOnBox;
			d.Tag = ft;
			d.EndDragging += dragger_EndDragging;
			DraggerList.AddDragger(d);
		}
		private BoxFaceType GetFaceType(OCTopoDS_Face faceOnBox)
		{
			// Uses the same outward normal as AddDragger. A normal along the box X direction gives
			// Xmin and one against it gives Xmax, likewise for Y. Any face parallel to neither is
			// taken as a Z face without a further test.
			OCBRepLProp_SLProps props = GetPropsAtMid(faceOnBox);
			OCgp_Ax3 box = _box.Location;
			OCgp_Dir norm = props.Normal();
			if (faceOnBox.Orientation() == OCTopAbs_Orientation.REVERSED)
			{
				norm = norm.Reversed();
			}
			double tolerance = OCUtils.ANG_TOLERANCE;
			if (norm.IsParallel(box.XDirection(), tolerance))
			{
				if (!norm.IsEqual(box.XDirection(), tolerance))
				{
					return BoxFaceType.Xmax;
				}
				return BoxFaceType.Xmin;
			}
			if (norm.IsParallel(box.YDirection(), tolerance))
			{
				if (!norm.IsEqual(box.YDirection(), tolerance))
				{
					return BoxFaceType.Ymax;
				}
				return BoxFaceType.Ymin;
			}
			if (!norm.IsEqual(box.Direction(), tolerance))
			{
				return BoxFaceType.Zmax;
			}
			return BoxFaceType.Zmin;
		}
		private static OCBRepLProp_SLProps GetPropsAtMid(OCTopoDS_Face faceOnBox)
		{
			OCGeom_Surface surf = OCBRep_Tool.Surface(faceOnBox);
			double umin = 0, umax = 0, vmin = 0, vmax = 0;
			OCTopAbs_Orientation oriFace = faceOnBox.Orientation();
			OCBRepTools.UVBounds(faceOnBox, ref umin, ref umax, ref vmin, ref vmax);
			// Surface properties are taken at the centre of the face's UV bounds with first
			// derivatives, which is enough for a point and a normal.
			OCBRepLProp_SLProps props = new OCBRepLProp_SLProps(new OCBRepAdaptor_Surface(faceOnBox, true), 0.5 * (umin + umax), 0.5 * (vmin + vmax), 1, 0.01);
			return props;
		}
		private void dragger_EndDragging(object sender, EventArgs e)
		{
			PlaneDragger d = sender as PlaneDragger;
			Debug.Assert(d != null);
			BoxFaceType ft = (BoxFaceType)d.Tag;
			double dist = d.Distance;
			OCgp_Ax3 ax3 = new OCgp_Ax3(Box.Location);
			BoxData newBox = CreateNewBox(ft, dist, ax3);
			// For example, a drag of -120 on an X face of a box with DX 100 gives DX -20, so that
			// result is rejected.
			if (newBox.DX <= 0 || newBox.DY <= 0 || newBox.DZ <= 0)
			{
				// A drag that would leave no positive length keeps the current box.
				Box = _box;
				return;
			}
			// This disposes the dragger that raised the event, along with the others, and builds
			// fresh draggers on the new box.
			Box = newBox;
		}
		private BoxData CreateNewBox(BoxFaceType ft, double distance, OCgp_Ax3 newAx3)
		{
			// Only the dimension on the dragged face's axis changes. With DX 100 and distance 20,
			// Xmin gives DX 120 at the same origin. Xmax gives DX 120 with the origin moved 20
			// against the X direction, so the face away from the origin stays put.
			double dx = Box.DX, dy = Box.DY, dz = Box.DZ;
			if ((ft == BoxFaceType.Xmin) || (ft == BoxFaceType.Xmax))
			{
				dx = dx + distance;
				if (ft == BoxFaceType.Xmax)
				{
					OCgp_Vec trans = OCUtils.GetVec(newAx3.XDirection(), -distance);
					newAx3 = newAx3.Translated(trans);
				}
			}
			if ((ft == BoxFaceType.Ymin) || (ft == BoxFaceType.Ymax))
			{
				dy = dy + distance;
				if (ft == BoxFaceType.Ymax)
				{
					OCgp_Vec trans = OCUtils.GetVec(newAx3.YDirection(), -distance);
					newAx3 = newAx3.Translated(trans);
				}
			}
			if ((ft == BoxFaceType.Zmin) || (ft == BoxFaceType.Zmax))
			{
				dz = dz + distance;
				if (ft == BoxFaceType.Zmax)
				{
					OCgp_Vec trans = OCUtils.GetVec(newAx3.Direction(), -distance);
					newAx3 = newAx3.Translated(trans);
				}
			}
			BoxData newBox = new BoxData();
			newBox.Location = newAx3;
			newBox.DX = dx;
			newBox.DY = dy;
			newBox.DZ = dz;
			return newBox;
		}
		//-------------------------------------------------------------------------------------
		#endregion Private
	}

}
