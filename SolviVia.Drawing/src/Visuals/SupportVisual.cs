/*
 * Draws a support as pin icons at the visual points of its face, one icon for each direction the
 * support holds. Render builds a compound of transformed icon copies and shows it; Erase removes
 * and disposes it. Zooming erases at ZoomStart and rebuilds at ZoomEnd, so icon size and point
 * spacing follow the new scale.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SolviVia.Common.Extensions;
using SolviVia.Model.Features;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Utils;
using Synevan.Data;
using VelreNex;
using BELTETRA.Utils;

namespace SolviVia.Drawing.Visuals
{
	public class SupportVisual : IZoomableVisual, IFeatureVisual
	{
		private readonly D3Support _support;
		private IShapeVisual _visual;
		private readonly VisualShapeRender _render;

		private const double IconSize = 1.2;

		public SupportVisual(D3Support support, VisualShapeRender render)
		{
			_support = support;
			_render = render;
		}

		public Model.Features.D3Feature Feature => _support;

		public void Render(double scale)
		{
			try
			{
				// Spacing and every icon dimension are divided by scale, so their ratio stays
				// fixed; scale 2 gives spacing 5. Render does not remove an earlier visual, so
				// Erase should run before it, as the zoom pair does.
				double spacing = 10 / scale;
				_visual = GenerateVisual(scale, spacing);
				_render.Show(_visual, true);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private IShapeVisual GenerateVisual(double scale, double spacing)
		{
			// compute facets
			OCgp_Ax2[] points = _support.Topo.GetVisualPoints(spacing);

			// create compound that is going to constitute the support symbol
			var shape = OCCBuilder.MakeCompound();

			var parent = _support.Topo.AsFace();

			// skip points that are on neigbouring plate supports so that there are not double icons
			
			var shapesSkip = _support.Shape.Features.Where(f => f is D3PlateBC).Select(f => f.Topo).ToList();
			var pointsSkip = new List<OCgp_Ax2>();
			// Edges of this face that are partners of a plate boundary feature's shape add their
			// own visual points to the skip list. Face points within 1e-8 of any of these are then
			// dropped.
			foreach (OCTopoDS_Edge edge in OCIt.Edges(parent).Where(e =>
				         shapesSkip.Any(s => s.IsPartner(e))))
			{
				pointsSkip.AddRange(edge.GetVisualPoints(spacing));
			}

			var icon = GenerateIcon(scale);

			// Places one icon copy at the point with its axis along dir. SetDisplacement
			// overwrites trans completely each time, so one trans serves all three directions.
			Action<OCgp_Ax2, OCgp_Dir, OCgp_Trsf> addDisplacement = (point, dir, transform) =>
			{
				transform.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(point.Location(), dir));
				OCCBuilder.Add(shape, OCUtils.TransformShape(icon, transform));
			};

			foreach (OCgp_Ax2 point in points
				                .Where(p => pointsSkip.All(s => p.Location().Distance(s.Location()) > 1e-8)))
			{
				OCgp_Trsf trans = new OCgp_Trsf();
				
				// A direction gets an icon when its displacement is Undefined, or when it is a
				// number whose last value lies within 1e-8 of zero.
				var lastNormalDisp = _support.ZDisplacement.IsValue && Math.Abs(_support.ZDisplacement.LastValue) < 1e-8;
				var lastTangent1Disp = _support.XDisplacement.IsValue && Math.Abs(_support.XDisplacement.LastValue) < 1e-8;
				var lastTangent2Disp = _support.YDisplacement.IsValue && Math.Abs(_support.YDisplacement.LastValue) < 1e-8;
				
				
				// Normal (Z)							
				if (_support.ZDisplacement.CurrentValue.Equals(EBCDisplacement.Undefined) || lastNormalDisp)
				{
					// Maps the standard frame to one at the point whose Z axis is the frame's main
					// direction, so the pin tip touches the point and its body extends along that
					// direction.
					trans.SetDisplacement(new OCgp_Ax3(), new OCgp_Ax3(point.Location(), point.Direction()));
					OCCBuilder.Add(shape, OCUtils.TransformShape(icon, trans));
				}

				// X
				if (_support.XDisplacement.CurrentValue.Equals(EBCDisplacement.Undefined) || lastTangent1Disp)
				{
					addDisplacement(point, point.XDirection(), trans);
				}

				// Y
				if (_support.YDisplacement.CurrentValue.Equals(EBCDisplacement.Undefined) || lastTangent2Disp)
				{
					addDisplacement(point, point.YDirection(), trans);
				}
			}

			
			var aisShape = new OCAIS_Shape(shape);
			aisShape.SetTransparency(0);
			aisShape.SetSelectionMode(-1);
			aisShape.SetColor(Consts.SupportColor.OcColor);
			aisShape.SetToUpdate();
			
			return new ShapeVisual(shape) { Color = Consts.SupportColor };
		}

		/// <summary>
		/// Generate a "support" icon (pin pointing to the supported direction)
		/// </summary>
		/// <param name="scale">Current scaling factor</param>
		/// <returns>Icon of the support's reaction</returns>
		private OCTopoDS_Shape GenerateIcon(double scale)
		{
			double BaseHeight = 0.3 / scale;
			double b = 0.6 / scale;
			double iconSize = IconSize / scale;

			double h1 = 0.8 / scale;
			double h2 = 0.2 / scale;


			// Fills CreatePin's radius and height slots: at scale 1 the pin is 1.2 long, with body
			// radius 0.8 and cap radius 0.6.
			return FeatureVisualExtensions.CreatePin(h1, BaseHeight, b, iconSize, h2);
		}

		/// <summary>
		/// Generate a "support" stick icon
		/// </summary>
		/// <param name="scale">Current scaling factor</param>
		/// <returns>Icon of the support's reaction</returns>
		private OCTopoDS_Shape GenerateStickIcon(double scale)
		{
			double height = 2.5 / scale;
			double iconSize = 0.3 / scale;
			double h1 = 0.8 / scale;
			
			return FeatureVisualExtensions.CreateStick(iconSize, height, h1);
		}

		public void Erase()
		{
			// Remove the visual from the render before disposing it, then clear the field so
			// Visible turns false.
			_render.TryRemove(_visual);
			_visual?.Dispose();
			_visual = null;
		}

		public void ZoomStart()
		{
			Erase();
		}

		public void ZoomEnd(double scale)
		{
			Render(scale);
		}

		/// <summary>
		/// Is this visual shown?
		/// </summary>
		public bool Visible => _visual != null;

		/// <summary>
		/// Is the visual selected?
		/// </summary>
		public bool Selected { get; set; }
	}
}
