/*
 * Draws a finite-element result stage as a WPF overlay. OnRender reads the nodes, solids and
 * structs result blocks from the Stage set as data context. Depending on the selected ResultSet
 * and the Variable's type, it paints filled value diagrams along edges for scalars, arrows for
 * vectors, or crossed line pairs for tensors, together with edge outlines and feature visuals.
 * Coordinates are multiplied by 1024.0 into canvas units, while pen widths and glyph sizes are
 * divided by the parent canvas's ScaledZoomFactor to keep a fixed on-screen size. Brushes and
 * thicknesses are read from the current app settings on every render.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Synevan.App;
using Synevan.Data;
using Synevan.GUI;
using Synevan.Localize.Resources;
using Synevan.Numeric;
using Synevan.Shapes;
using WelviRel.Data;
using LineSegment = System.Windows.Media.LineSegment;
using Path = System.Windows.Shapes.Path;
using Vector = System.Windows.Vector;
using Point = System.Windows.Point;

namespace WelviRel.GUI {

    #region ResultRenderer

    /// <summary>
    /// Draws only in OnRender and takes no mouse input. Setting ResultSet, Variable or
    /// SelectedShape does not by itself trigger a redraw, because they are plain auto-properties.
    /// </summary>
    public class ResultRenderer : FrameworkElement {

		/// <summary>
		/// Taken from DataContext; while it is null, nothing at all is drawn.
		/// </summary>
		private Stage Stage;
		/// <summary>
		/// Supplies the zoom factor, the overlay flags, the result view mode and the visual
		/// generator used for features.
		/// </summary>
		private WelviRelCanvas TheCanvas;

		/// <summary>
		/// A block counts as visible for the variable only if its ResultSets dictionary contains
		/// this value. Its Averaged flag decides whether node values are looked up through the
		/// block's Indexes.
		/// </summary>
		public ResultSet ResultSet { private get; set; }
		/// <summary>
		/// When null, only geometry and features are drawn; otherwise its Type selects scalar,
		/// vector or tensor rendering.
		/// </summary>
		public ResultVariable Variable { private get; set; }
		/// <summary>
		/// Any shape equal to this one is stroked with the selected brush instead of its normal
		/// brush.
		/// </summary>
		public SynevanShape SelectedShape { get; set; }
		/// <summary>
		/// Zero margin that generated Path margins are compared against, to decide whether a
		/// translation is needed.
		/// </summary>
		private readonly Thickness nullMargin = new Thickness(0.0);

        /// <summary>
        /// Reused across renders; holds a single open figure made of arrow segments.
        /// </summary>
        private readonly PathGeometry ArrowGeometry = new PathGeometry();
        /// <summary>
        /// Red holds the lines from Refs 0 and 1 and is drawn with the Tensor1 pen; blue holds the
        /// lines from Refs 2 and 3 and uses the Tensor2 pen.
        /// </summary>
        private readonly PathGeometry TensorGeometryRed = new PathGeometry();
        private readonly PathGeometry TensorGeometryBlue = new PathGeometry();
        /// <summary>
        /// Sizes in screen units for the largest absolute value: arrow length, diagram offset and
        /// tensor component. Each is divided by the zoom factor when a scale is computed.
        /// </summary>
        private const double vectorSize = 40;
        private const double structAmplitude = 80;
        private const double tensorSize = 30;
        /// <summary>
        /// Dash pattern copied from VisualGenerator; used for shear joints and drain lines.
        /// </summary>
        private readonly DashStyle shearJointDash = new DashStyle(VisualGenerator.shearJointDash.ToArray(), 0.0);

		public ResultRenderer() {

			// Starting with no variable makes the first render show geometry and features only.
			Variable = null;

			// Mouse hits pass through this overlay to the elements beneath it.
			IsHitTestVisible = false;

			// Stage and TheCanvas are set only here, so OnRender does nothing until a Stage is set
			// as data context; the parent must be an WelviRelCanvas, since TheCanvas is used without
			// a null check.
			DataContextChanged += (obj, args) => {
				Stage = DataContext as Stage;
				TheCanvas = Parent as WelviRelCanvas;
			};
		}

		/// <summary>
		/// Draws back to front: the dimmed undeformed mesh when the geometry overlay is on, then
		/// scalar diagrams, then outlines and features, and finally arrows or tensors.
		/// RenderGeometriesAndFeatures runs once for each visible block, so with several matching
		/// blocks the outlines are stroked more than once.
		/// </summary>
		protected override void OnRender(DrawingContext context) {

			// With no stage or no result, not even geometry is drawn.
			if(Stage == null || Stage.Result == null) return;

			// Unspecified edge mode keeps the default anti-aliasing for the thin lines.
			RenderOptions.SetEdgeMode(this, EdgeMode.Unspecified);

			// A missing block becomes null. The vector and tensor renderers are reached only when
			// the nodes block exists, so they index it directly.
			ResultBlock nodes = Stage.Result.ContainsKey(EResType.Nodes) ? Stage.Result[EResType.Nodes] : null;
			ResultBlock solids = Stage.Result.ContainsKey(EResType.Solids) ? Stage.Result[EResType.Solids] : null;
			ResultBlock structs = Stage.Result.ContainsKey(EResType.Structs) ? Stage.Result[EResType.Structs] : null;

			// render undeformed body only when the geometry overlay is on
			if(TheCanvas.GeometryOverlay) RenderUndeformedGeometries(context, nodes);

			// when rendering variable results
			if(Variable != null) {

				// Visibility depends on whether the current ResultSet is stored among the block's
				// result sets.
				bool structsIsVisible = structs != null && structs.ResultSets.ContainsValue(ResultSet);
				bool solidsIsVisible = solids != null && solids.ResultSets.ContainsValue(ResultSet);
				bool nodesIsVisible = nodes != null && nodes.ResultSets.ContainsValue(ResultSet);

				// render intense color distributions in back
				if(structsIsVisible) {
					// Only scalar variables get a filled distribution; vector and tensor variables
					// draw just the outlines for struct and solid blocks.
					if(Variable.Type == EResVarType.Scalar) RenderStructDistributions(context, structs);
					RenderGeometriesAndFeatures(context, nodes, solids);
				}

				// render intense color distributions in back
				if(solidsIsVisible) {
					if(Variable.Type == EResVarType.Scalar) RenderStructDistributions(context, solids);
					RenderGeometriesAndFeatures(context, nodes, solids);
				}

				// render arrows and tensors in front
				if(nodesIsVisible) {
					RenderGeometriesAndFeatures(context, nodes, solids);
					if(Variable.Type == EResVarType.Vector) RenderArrows(context);
					if(Variable.Type == EResVarType.Tensor) RenderTensors(context);
				}

			// render geometries and features
			} else {
				// With no variable, only outlines and features are drawn.
				RenderGeometriesAndFeatures(context, nodes, solids);
			}
		}

		/// <summary>
		/// Draws one arrow per node, using Refs 0 and 1 as x and y components. The scale maps the
		/// largest absolute data value to vectorSize screen units. For example, data max 0.02 and
		/// min -0.05 gives 40 / 0.05 = 800; at zoom 2 this becomes 400, so a 0.01 component is 4
		/// canvas units, or 8 on screen.
		/// </summary>
		private void RenderArrows(DrawingContext context) {

			// what is the variable?
			ResultVariable vector = Variable;

			// verify that there are refs and is ok
			if(vector.Refs == null || vector.Refs.Count < 2 || vector.Refs[0] == null || vector.Refs[1] == null) return;

			// pen to be used
			var pen = new Pen(SynevanAppContext.Current.CurrentSettings.Vectors, 1.0 / TheCanvas.ScaledZoomFactor) {
				LineJoin = PenLineJoin.Bevel,
			};
			// A frozen pen cannot change, so WPF skips change tracking for it while it is used in
			// the drawing.
			pen.Freeze();

			// combine range from both refs
			var totalrange = ResultRange.Combine(vector.Refs[0].Range, vector.Refs[1].Range);

			// scale factor that is data sampled
			double scale = vectorSize / Math.Max(totalrange.DataMaximumValue, Math.Abs(totalrange.DataMinimumValue)) / TheCanvas.ScaledZoomFactor;

			// get nodes and indexes
			Point[] undes = Stage.Result[EResType.Nodes].Points;
			// Maps each node to its slot in the averaged value arrays.
			int[] nindexes = Stage.Result[EResType.Nodes].Indexes;
			bool isnAveraged = ResultSet.Averaged;

			// reset points of geometry && make sure capacity is whats needed
			PathFigure fig;
			// Each arrow uses five segments: a move to the node, the shaft, and two head strokes
			// joined through the tip. The figure is rebuilt when none exists or when its current
			// segment count is below five per node. Otherwise its segments are cleared and
			// refilled.
			if(ArrowGeometry.Figures.Count < 1 || ArrowGeometry.Figures[0].Segments.Count < undes.Length * 5) {
				fig = new PathFigure {
					IsClosed = false,
					IsFilled = false,
					Segments = new PathSegmentCollection(undes.Length * 5),
				};
				ArrowGeometry.Figures = new PathFigureCollection(new[] {
								fig
							});
			} else {
				ArrowGeometry.Figures[0].Segments.Clear();
			}
			fig = ArrowGeometry.Figures[0];

			// go through all position and visualize the vector
			for (int i = 0; i < undes.Length; i++) {
				// Node coordinates are scaled by 1024.0 into canvas units, as everywhere in this
				// class.
				Point point = new Point(undes[i].X * 1024.0, undes[i].Y * 1024.0);
				int nindex = isnAveraged ? nindexes[i] : i;
				// Averaged sets read values through the node index map; otherwise the node's
				// position doubles as its value index.
				Vector comp = new Vector(vector.Refs[0].Values[nindex] * scale, vector.Refs[1].Values[nindex] * scale);

				// only draw good lines
				if(comp.Length * TheCanvas.ScaledZoomFactor > 1.0) {

					// Only arrows longer than one screen pixel get here. The angle points back
					// from the tip toward the node. The head strokes leave it at plus and minus
					// 0.3 rad, each a quarter of the arrow's length long: a 40-unit arrow gets
					// 10-unit strokes.
					double angle = Math.Atan2(-comp.Y, -comp.X);
					double size = comp.Length / 4;

					Point endpoint = point + comp;

					// A false stroke flag makes this a move, so separate arrows stay unconnected
					// inside the single figure.
					fig.Segments.Add(new LineSegment(point, false));
					fig.Segments.Add(new LineSegment(endpoint, true));

					fig.Segments.Add(new LineSegment(new Point(endpoint.X + Math.Cos(angle + 0.3) * size, endpoint.Y + Math.Sin(angle + 0.3) * size), true));
					// Going back to the tip makes the second head stroke also start at the tip.
					fig.Segments.Add(new LineSegment(endpoint, true));
					fig.Segments.Add(new LineSegment(new Point(endpoint.X + Math.Cos(angle - 0.3) * size, endpoint.Y + Math.Sin(angle - 0.3) * size), true));

				}
			}

			// draw the result
			context.DrawGeometry(null, pen, ArrowGeometry);

		}

		/// <summary>
		/// Draws two crossed lines per node, each centered on the node. Refs 0 and 1 give the red
		/// line's x and y; Refs 2 and 3 give the blue line's. The scale comes only from the
		/// combined MaximumValue/MinimumValue range of Refs 0 and 1, so the blue lines use the same
		/// scale.
		/// </summary>
		private void RenderTensors(DrawingContext context) {

			// what is the variable?
			ResultVariable tensor = Variable;

			// verify that there are refs and is ok
			if(tensor.Refs.Count < 4 || tensor.Refs.Any(r => r == null)) return;

			// pen to be used
			var pen1 = new Pen(SynevanAppContext.Current.CurrentSettings.Tensor1, 1.0 / TheCanvas.ScaledZoomFactor) {
				LineJoin = PenLineJoin.Bevel,
			};
			pen1.Freeze();
			var pen2 = new Pen(SynevanAppContext.Current.CurrentSettings.Tensor2, 1.0 / TheCanvas.ScaledZoomFactor) {
				LineJoin = PenLineJoin.Bevel,
			};
			pen1.Freeze();

			// combine range from both refs
			var totalrange = ResultRange.Combine(tensor.Refs[0].Range, tensor.Refs[1].Range);

			// scale factor that is data sampled
			double scale = tensorSize / Math.Max(totalrange.MaximumValue, Math.Abs(totalrange.MinimumValue)) / TheCanvas.ScaledZoomFactor;

			// get nodes and indexes
			Point[] undes = Stage.Result[EResType.Nodes].Points;
			int[] nindexes = Stage.Result[EResType.Nodes].Indexes;
			bool isnAveraged = ResultSet.Averaged;

			// reset points of geometry && make sure capacity is whats needed
			PathFigure figRed;
			PathFigure figBlue;
			// Capacity is checked on the red figure only, and both figures are rebuilt or cleared
			// together. Each node adds at most two segments per figure.
			if(TensorGeometryRed.Figures.Count < 1 || TensorGeometryRed.Figures[0].Segments.Count < undes.Length) {
				figRed = new PathFigure {
					IsClosed = false,
					IsFilled = false,
					Segments = new PathSegmentCollection(undes.Length),
				};
				figBlue = new PathFigure {
					IsClosed = false,
					IsFilled = false,
					Segments = new PathSegmentCollection(undes.Length),
				};
				TensorGeometryRed.Figures = new PathFigureCollection(new[] { figRed });
				TensorGeometryBlue.Figures = new PathFigureCollection(new[] { figBlue });
			} else {
				TensorGeometryRed.Figures[0].Segments.Clear();
				TensorGeometryBlue.Figures[0].Segments.Clear();
			}
			figRed = TensorGeometryRed.Figures[0];
			figBlue = TensorGeometryBlue.Figures[0];

			// go through all position and visualize the tensor
			for (int i = 0; i < undes.Length; i++) {
				Point point = new Point(undes[i].X * 1024.0, undes[i].Y * 1024.0);
				int nindex = isnAveraged ? nindexes[i] : i;

				// first two components
				Vector comp1 = new Vector(tensor.Refs[0].Values[nindex] * scale, tensor.Refs[1].Values[nindex] * scale);
				if(comp1.Length * TheCanvas.ScaledZoomFactor > 1.0) {
					// Moving to one end and stroking to the other centers the line on the node.
					// For example, comp1 of (10, 0) spans from x - 5 to x + 5.
					figRed.Segments.Add(new LineSegment(point - comp1 / 2, false));
					figRed.Segments.Add(new LineSegment(point + comp1 / 2, true));
				}

				// next two components
				Vector comp2 = new Vector(tensor.Refs[2].Values[nindex] * scale, tensor.Refs[3].Values[nindex] * scale);
				if(comp2.Length * TheCanvas.ScaledZoomFactor > 1.0) {
					figBlue.Segments.Add(new LineSegment(point - comp2 / 2, false));
					figBlue.Segments.Add(new LineSegment(point + comp2 / 2, true));
				}

			}

			// draw the result
			context.DrawGeometry(null, pen1, TensorGeometryRed);
			// Blue is drawn after red, so it lies on top where the two lines cross.
			context.DrawGeometry(null, pen2, TensorGeometryBlue);
		}

		/// <summary>
		/// Fills a value diagram along each edge. For every two-node segment, a quad is built from
		/// the segment and a copy shifted across it by value times scale. The quad is filled with a
		/// clone of the result gradient, aimed so that colors match the values at both ends.
		/// Neighboring quads are joined by solid-colored triangles, and an edge that closes on
		/// itself gets one more triangle. Offsets are sized so the largest absolute range value
		/// lies structAmplitude screen units away from the edge.
		/// </summary>
		private void RenderStructDistributions(DrawingContext context, ResultBlock structs) {

			// if any of these conditions are true, do not render
			if(Variable == null || Variable.Refs != null && Variable.Refs.Count > 0) return;

			// initialize gradient brush
			var gradientbrush = new LinearGradientBrush {
				MappingMode = BrushMappingMode.Absolute
			};
			ResultGradientSlider.InitializeGradientBrush(gradientbrush);
			ResultGradientSlider.UpdateGradient(gradientbrush, Variable.Range);

			// scale factor
			double scale = structAmplitude / Math.Max(Math.Abs(Variable.Range.DataMaximumValue), Math.Abs(Variable.Range.DataMinimumValue)) / TheCanvas.ScaledZoomFactor;

			// initialized stuff
			Point[] points = structs.DeformedPoints ?? structs.Points;
			// Diagram bases use the block's deformed points when present, otherwise its original
			// points.
			var rvar = Variable;
			var indexes = structs.Indexes;
			bool isnAveraged = ResultSet.Averaged;
			// Track the first quad's shifted start point and the latest quad's shifted end point.
			// These link consecutive quads and close a looped edge.
			var zeroTensionPoint = new Point();
			var zeroTensionEndPoint = new Point();
			// This is a distance, not a Pen: 1.5 times the line thickness in canvas units. It is
			// added to each value offset in the direction of that value's sign, so the fill clears
			// the edge line; a zero value gets no extra offset.
			var pen = SynevanAppContext.Current.CurrentSettings.LineThickness.Value * 1.5 / TheCanvas.ScaledZoomFactor;

			// For earth pressures, the sign of the scale is chosen per side. For a right-side
			// variable, the sign is kept when the maximum dominates in magnitude and flipped
			// otherwise; a left-side variable gets the reverse.
			if(ResultSet.Name == Anl.Out_EarthPressures) {
				if(rvar.Name.Contains(Anl.Out_Right)) scale = Math.Abs(rvar.Range.DataMaximumValue) > Math.Abs(rvar.Range.DataMinimumValue) ? scale : -scale;
				else if(rvar.Name.Contains(Anl.Out_Left)) scale = Math.Abs(rvar.Range.DataMaximumValue) > Math.Abs(rvar.Range.DataMinimumValue) ? -scale : scale;
			}

			// go through all simplexes and render sub-simplexes accordingly
			foreach (var simplexes in structs.ShapeResults.Where(s => s.Key is Edge).Select(r => r.Value.Simplexes)) {

                // Each simplex row is one edge segment. Columns 0 and 1 are node indexes into
                // points and, when not averaged, into the values.
                int _numsimp = simplexes.GetLength(0);

				// These keep the last segment's values after the loop, because the closing
				// triangle reuses them.
				bool sign = false;
				double abssmallestValue = 0.0;
				double abslargestValue = 0.0;

				// go through each sub-simplex
				for (int s = 0; s < _numsimp; s++) {

					// get indices
                    int index0 = isnAveraged ? indexes[simplexes[s, 0]] : simplexes[s, 0];
                    int index1 = isnAveraged ? indexes[simplexes[s, 1]] : simplexes[s, 1];

					// A NaN value ends this edge's diagram at this segment; later segments are not
					// drawn.
					double cd0 = rvar.Values[index0] * scale;
					double cd1 = rvar.Values[index1] * scale;
					if(double.IsNaN(cd0) || double.IsNaN(cd1)) break;

					// data index limits
					sign = rvar.Values[index0] < rvar.Values[index1];
					// isl is the value index of the lower end and itl that of the higher end. With
					// equal values, isl falls to index1 and itl to index0.
					int isl = sign ? index0 : index1;
					int itl = index0 == isl ? index1 : index0;

					// local node index
					int i0 = sign ? simplexes[s, 0] : simplexes[s, 1];
					// Point indexes in the same low-then-high order, used to aim the gradient from
					// the low end to the high end.
					int i1 = simplexes[s, 0] == i0 ? simplexes[s, 1] : simplexes[s, 0];

					// geometry points
					Point p0 = points[simplexes[s, 0]];
					Point p1 = points[simplexes[s, 1]];
					var tension0 = new Point(p0.X * 1024.0, p0.Y * 1024.0);
					var tension1 = new Point(p1.X * 1024.0, p1.Y * 1024.0);

					// normalized direction
					Vector dir = tension1 - tension0;
					// Unit normal to the segment. The shifted points subtract it, so positive
					// offsets go to the opposite side.
					Vector ortho = new Vector(-dir.Y, dir.X);
					ortho.Normalize();

					// new tension points
					Point tension0shifted = tension0 - (cd0 + pen * Math.Sign(cd0)) * ortho;
					Point tension1shifted = tension1 - (cd1 + pen * Math.Sign(cd1)) * ortho;

					// copy that linear gradient brush
					LinearGradientBrush gradientbrushClone = gradientbrush.Clone();

					// compute scalars
					double scaldiff = Math.Max(2e-12, rvar.Values[itl] - rvar.Values[isl]);
					// scaldiff is the value change along the segment, floored at 2e-12 so that
					// equal ends do not divide by zero. The other two measure how far the low end
					// lies above the range minimum and the high end below the maximum, both
					// clamped at zero.
					abssmallestValue = Math.Max(0.0, rvar.Values[isl] - rvar.Range.DataMinimumValue);
					abslargestValue = Math.Max(0.0, rvar.Range.DataMaximumValue - rvar.Values[itl]);

					// start quad
					if(s > 0) {

						// From the second segment on, a triangle from the previous shifted end to
						// this shifted start and its base point fills the gap that opens where the
						// edge bends.
						PathFigure figure = new PathFigure {
							IsFilled = true,
							IsClosed = true,
							StartPoint = zeroTensionEndPoint,
							Segments = new PathSegmentCollection(new PathSegment[] { 
                                new LineSegment(tension0shifted, true),
                                new LineSegment(tension0, true),
                            }),
                        };
						PathGeometry geom = new PathGeometry {
							Figures = { figure },
						};

                        // In both branches, this is the fraction of the range at the segment's
                        // first node's value. Example with range -10..30 (TotalRange 40) and first
                        // value 0: ascending gives 10/40 = 0.25, descending gives 1 - 30/40 =
                        // 0.25. A gradient stop near that fraction supplies the solid color.
                        double offset = sign ? abssmallestValue / rvar.Range.TotalRange : Math.Max(0.0, 1.0 - abslargestValue / rvar.Range.TotalRange);
                        // With a zero TotalRange and values at the range limits, 0/0 gives NaN,
                        // and the joint triangle is skipped.
                        if (!double.IsNaN(offset))
                        {
                            GradientStop c = sign ? gradientbrushClone.GradientStops.First(n => n.Offset >= offset) : gradientbrushClone.GradientStops.Last(n => n.Offset <= offset);
                            context.DrawGeometry(new SolidColorBrush(c.Color), null, geom);
                        }
					} else {
						// First segment: remember its shifted start for a possible closing
						// triangle.
						zeroTensionPoint = tension0shifted;
					}

					// quad based on sign change
					PathGeometry quad;
					// When the signs differ, the fill crosses the edge, so the outline passes
					// through the zero crossing instead of forming a self-crossing quad.
					if(Math.Sign(cd0) != Math.Sign(cd1)) {

						// compute zero point
						Point zero = tension0 + dir * Math.Abs(cd0 / (Math.Abs(cd0) + Math.Abs(cd1)));
						// The zero point divides the segment in proportion to the magnitudes: cd0
						// = 3 and cd1 = -1 put it 3/4 of the way along. The two shifted zero
						// points sit pen units to each side, so both halves keep their gap from
						// the edge line.
						Point zeroShift1 = zero - pen * Math.Sign(cd0) * ortho;
						Point zeroShift2 = zero - pen * Math.Sign(cd1) * ortho;

						PathFigure figure = new PathFigure {
							IsFilled = true,
							IsClosed = true,
							StartPoint = tension0shifted,
							Segments = new PathSegmentCollection(new PathSegment[] { 
                                new LineSegment(zeroShift1, true), 
                                new LineSegment(zeroShift2, true), 
                                new LineSegment(tension1shifted, true), 
                                new LineSegment(tension1, true), 
                                new LineSegment(tension0, true),
                            }),
                        };
						quad = new PathGeometry {
							Figures = { figure },
						};

					// normal quad
					} else {

						PathFigure figure = new PathFigure {
							IsFilled = true,
							IsClosed = true,
							StartPoint = tension0shifted,
							Segments = new PathSegmentCollection(new PathSegment[] { 
                                new LineSegment(tension1shifted, true), 
                                new LineSegment(tension1, true),
                                new LineSegment(tension0, true),

                            }),
                        };
						quad = new PathGeometry {
							Figures = { figure }
						};

					}

					// transform gradient brush via node points
					Vector tensionDirection = new Vector(points[i1].X - points[i0].X, points[i1].Y - points[i0].Y);
					// The gradient axis runs from the low-value node to the high-value node and is
					// extended past both ends in proportion to the value left to each range limit,
					// so the brush spans the whole range. Example: length 1, values 10 to 20,
					// range 0..40 gives scaldiff 10, a start 1 length back and an end 2 lengths
					// forward, times 1024. Zero-length segments skip normalizing.
					if(tensionDirection.Length > 0.0) tensionDirection.Normalize();
					double distance = points[i1].DistanceToPoint(points[i0]);
					double absminTransform = distance * abssmallestValue / scaldiff * 1024.0;
					double absmaxTransform = distance * abslargestValue / scaldiff * 1024.0;

					gradientbrushClone.StartPoint = new Point(points[i0].X * 1024.0, points[i0].Y * 1024.0) - tensionDirection * absminTransform;
					gradientbrushClone.EndPoint = new Point(points[i1].X * 1024.0, points[i1].Y * 1024.0) + tensionDirection * absmaxTransform;

					// This draws after the joint triangle; the segment's shifted end then becomes
					// the start of the next joint.
					context.DrawGeometry(gradientbrushClone, null, quad);

					// record startpoint
					zeroTensionEndPoint = tension1shifted;
				}

				// if ends are equal
				if(points[simplexes[0, 0]] == points[simplexes[_numsimp - 1, 1]]) {
					// The edge closes on itself. If both end values are non-NaN and share a sign,
					// a triangle from the shared end point to the first shifted start and the last
					// shifted end closes the gap.
					int index0 = isnAveraged ? indexes[simplexes[0, 0]] : simplexes[0, 0];
					int index1 = isnAveraged ? indexes[simplexes[_numsimp - 1, 1]] : simplexes[_numsimp - 1, 1];

					if(!double.IsNaN(rvar.Values[index0]) && !double.IsNaN(rvar.Values[index1]) && Math.Sign(rvar.Values[index0]) == Math.Sign(rvar.Values[index1])) {
						PathFigure figure = new PathFigure {
							IsFilled = true,
							IsClosed = true,
							StartPoint = new Point(points[simplexes[0, 0]].X * 1024.0, points[simplexes[0, 0]].Y * 1024.0),
							Segments = new PathSegmentCollection(new PathSegment[] { 
                                new LineSegment(zeroTensionPoint, true), 
                                new LineSegment(zeroTensionEndPoint, true)
                            }),
                        };
						PathGeometry geom = new PathGeometry {
							Figures = { figure }
						};

						LinearGradientBrush gradientbrushClone = gradientbrush.Clone();

						// Same fraction as for the joint triangles, built from the last segment's
						// scalars.
						double offset = sign ? abssmallestValue / rvar.Range.TotalRange : Math.Max(0.0, 1.0 - abslargestValue / rvar.Range.TotalRange);
                        if(!double.IsNaN(offset))
                        {
                            GradientStop c = sign ? gradientbrushClone.GradientStops.Last(n => n.Offset >= offset) : gradientbrushClone.GradientStops.First(n => n.Offset <= offset);
                            context.DrawGeometry(new SolidColorBrush(c.Color), null, geom);
                        }
                    }
				}
			}
		}

		/// <summary>
		/// Strokes each edge of the first block on its right and left sides, using the selected
		/// brush for SelectedShape. Then, for both blocks, every shape's deformable and stationary
		/// feature sets are checked, and each matching feature goes to DrawFeature with the side it
		/// needs. Stationary features are forced onto undeformed points through the bool stored
		/// with their set.
		/// </summary>
		private void RenderGeometriesAndFeatures(DrawingContext context, ResultBlock solids, ResultBlock structs) {

			// local settings instead of having to go all the way through TheCanvas all the time
			SynevanCustomSettings settings = SynevanAppContext.Current.CurrentSettings;

			// pens
			var notselectedPen = new Pen(settings.NotSelectedBrush, settings.MeshThickness.Value / TheCanvas.ScaledZoomFactor);
			var selectedPen = new Pen(settings.SelectedBrush, settings.MeshThickness.Value / TheCanvas.ScaledZoomFactor);

			// render visual geometry boundary
			if(solids != null) {

				// points to be used
				var geometryPoints = solids.DeformedPoints ?? solids.Points;

				// go through each object and associated info
                foreach (var i in solids.ShapeResults.Where(r => r.Key is Edge))
                {

                    // highlight selected edge
                    Pen pen = i.Key == SelectedShape ? selectedPen : notselectedPen;

                    // simplexes
                    var simplexes = i.Value.Simplexes;

                    // Simplexes without a side column ignore the side, so each of the two calls
                    // returns the full outline.
                    var geometry = GetMeshNodesForEdge(simplexes, EEdgeSide.ShapeRight, geometryPoints);
					if(geometry != null) DrawEdge(context, geometry, pen);
                    geometry = GetMeshNodesForEdge(simplexes, EEdgeSide.ShapeLeft, geometryPoints);
					if(geometry != null) DrawEdge(context, geometry, pen);
				}
			}

			// render everything else
			foreach (var i in new[] { structs, solids }) {

				// A null block is skipped.
				if(i != null) {

					// go through each object and associated info
                    foreach (var pair in i.ShapeResults)
                    {

                        SynevanShape shape = pair.Key;

                        // simplexes
                        var simplexes = pair.Value.Simplexes;

                        // Keyed by the feature type set; the value tells DrawFeature whether to
                        // force undeformed points. Add throws if both properties hold the same set
                        // instance.
                        Dictionary<HashSet<Type>, bool> visibilities = new Dictionary<HashSet<Type>, bool>();
						if(pair.Value.DeformableFeatures != null) visibilities.Add(pair.Value.DeformableFeatures, false);
						if(pair.Value.StationaryFeatures != null) visibilities.Add(pair.Value.StationaryFeatures, true);

						foreach (var visibleFeatures in visibilities) {

							// go through each feature, as comes from global model
							foreach (SynevanFeature feature in shape.Features.Values.OfType<SynevanFeature>().Where(f => visibleFeatures.Key.Contains(f.GetType()))) {

								// Body loads are drawn for any shape kind and without a side.
								if(feature is BodyLoad) {
									DrawFeature(context, feature, i, simplexes, null, visibleFeatures.Value);

								// then feature is associated to shape
                                } else if (pair.Key is Edge || pair.Key is Node) {

                                    // distributed loads
                                    if (feature is DistributedLoad)
                                    {

                                        // Distributed loads carry their own side.
                                        EEdgeSide side = (feature as DistributedLoad).Side;

                                        DrawFeature(context, feature, i, simplexes, side, visibleFeatures.Value);

                                    // flows
                                    }
                                    else if (feature is FlowBC)
                                    {

                                        // Other flow conditions, apart from drains reached through
                                        // the generic branch, are not drawn for this feature.
                                        EEdgeSide side = (feature as FlowBC).Side;
                                        FlowBC flow = feature as FlowBC;

                                        // only water pressure conditions are drawn here
                                        if (flow.Type == EFlowBCType.WaterPressure)
                                        {
                                            DrawFeature(context, feature, i, simplexes, side, visibleFeatures.Value);
                                        }

                                    }
                                    else
                                    {

                                        // Other edge-associated features are drawn on both sides;
                                        // node-associated ones are drawn without a side.
                                        if (feature.IsAssociatedTo(typeof(Edge)))
                                        {
                                            DrawFeature(context, feature, i, simplexes, EEdgeSide.ShapeRight, visibleFeatures.Value);
                                            DrawFeature(context, feature, i, simplexes, EEdgeSide.ShapeLeft, visibleFeatures.Value);
                                        }
                                        else if (feature.IsAssociatedTo(typeof(Node)))
                                        {
                                            DrawFeature(context, feature, i, simplexes, null, visibleFeatures.Value);
                                        }
                                    }
                                }
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Strokes every edge's full mesh outline from the undeformed points with the dimmed brush,
		/// under the deformed drawing. The side filter is off, so both sides come out in one call.
		/// </summary>
		private void RenderUndeformedGeometries(DrawingContext context, ResultBlock solids) {

			// local settings instead of having to go all the way through TheCanvas all the time
			SynevanCustomSettings settings = SynevanAppContext.Current.CurrentSettings;

			// undeformed pen
			var penu = new Pen(settings.DimmedMesh, settings.MeshThickness.Value / TheCanvas.ScaledZoomFactor);

			// solids
			if(solids != null) {

				// go through each object and associated info
                foreach (var i in solids.ShapeResults.Where(r => r.Key is Edge))
                {

					// undeformed mesh
                    var undeformedMesh = GetMeshNodesForEdge(i.Value.Simplexes, null, solids.Points);
					if(undeformedMesh != null) DrawEdge(context, undeformedMesh, penu);
				}
			}
		}

		/// <summary>
		/// Returns the first point of each simplex row. Returns null when the array has no rows or
		/// no columns.
		/// </summary>
		private static Point[] GetMeshNodesForNode(int[,] simplexes, Point[] points) {

			var nsimpl = simplexes.GetLength(0);
			if(simplexes.GetLength(1) < 1) return null;
			if(nsimpl == 0) return null;

			Point[] d = new Point[nsimpl];

			for(int i = 0; i < nsimpl; i++) {
				d[i] = points[simplexes[i, 0]];
			}

			return d;
		}

		/// <summary>
		/// Flattens segment rows into start/end point pairs, two points per row. It keeps only rows
		/// whose third column equals the side's integer value, and drops the side filter when there
		/// is no third column. Returns null for fewer than two columns or no matching row, which
		/// callers treat as a cue to try the other side.
		/// </summary>
		private static Point[] GetMeshNodesForEdge(int[,] simplexes, EEdgeSide? side, Point[] points) { 

			var nsimpl = simplexes.GetLength(0);
			var nnode = simplexes.GetLength(1);

			if(nnode < 2) return null;
			if(nnode < 3) side = null;

			List<Point> points2 = new List<Point>();
			
			for(int i = 0; i < nsimpl; i++) {
				if(side == null || simplexes[i, 2] == (int) side) {
					points2.Add(points[simplexes[i, 0]]);
					points2.Add(points[simplexes[i, 1]]);
				}
			}

			if(points2.Count <= 0) return null;
			return points2.ToArray();
		}

        /// <summary>
        /// Builds one outline from the flat point pairs and strokes it without fill.
        /// </summary>
        private static void DrawEdge(DrawingContext context, Point[] points, Pen pen)
        {
            PathGeometry geometry = VisualGenerator.GenerateEdgeGeometry(points);
            context.DrawGeometry(null, pen, geometry);
        }

		/// <summary>
		/// Gathers the feature's undeformed and deformed point sets from the block and draws the
		/// feature. Connectors, structural lines and drains are stroked directly; body loads and
		/// other edge or node features go through the canvas's visual generator. Points are the
		/// deformed ones unless forceUndeformed is set or the block has none. Plates and piles go
		/// on to the generic visual after their line is drawn; nails, geogrids and shear joints
		/// stop there.
		/// </summary>
		private void DrawFeature(DrawingContext context, SynevanFeature feature, ResultBlock block, int[,] simplexes, EEdgeSide? side, bool forceUndeformed = false) {

			var points = forceUndeformed ? block.Points : block.DeformedPoints ?? block.Points;
			Point[] undeformedFeature = null;
			Point[] deformedFeature = null;
			SynevanCustomSettings settings = SynevanAppContext.Current.CurrentSettings;
			SynevanShape shape = feature.RelatedShape;

			// body load drawings
			if(feature is BodyLoad) {
				// The deformed position starts at the shape midpoint and is moved when the block
				// has tree points for the shape.
				var c = new Point[] { shape.MidPoint };
				var thatarray = new Point[] { shape.MidPoint };

				if(block.ShapeResults[shape].TreePoints != null) {
					double[] invsh = shape.ProjectPoint(shape.MidPoint, true);
					double d = double.MaxValue;
					double[] invbar = null;
					TreeSimplex simplex = block.ShapeResults[shape].Trees.FindSimplex(invsh, ref invbar, block.ShapeResults[shape].TreePoints, ref d, null, invsh);
					// The hit is accepted only if no weight in invbar is below -1e-8. The
					// simplex's corner points, combined with those weights, then give the deformed
					// position.
					if(simplex != null && Vec.MinVal(invbar) > -1e-8) {
						double[] product = null;
						c[0] = Dense.MatMul(simplex.ToJagged(2, points, null), invbar, ref product, 0, -1, true).ToPoint(default(Point));
					}
				}

				undeformedFeature = thatarray;
				deformedFeature = c;
			}


            // connector features
            if (feature is Connector && shape is Edge)
            {
                // A connector uses only the first simplex's two end points.
                Point p0 = points[simplexes[0, 0]];
				Point p1 = points[simplexes[0, 1]];
                Pen p = new Pen(shape == SelectedShape ? settings.SelectedBrush : SelectedBrushConverter.GetMaterialRenderBrush((feature as Connector).Material, false), settings.LineThickness.Value * 2.0 / TheCanvas.ScaledZoomFactor);
                Geometry geom = TheCanvas.TheVisualGenerator.GenerateConnectorGeometry(p0, p1, shape as Edge);
                context.DrawGeometry(Brushes.Transparent, p, geom);
            }


            // plates, piles and nails and geogrids
            if (feature is Plate || feature is Pile || feature is Nail || feature is GeoGrid || feature is ShearJoint)
            {

                // get the area side simplexes, if null, then try the other way around...
                deformedFeature = GetMeshNodesForEdge(simplexes, side, points);
                // If the requested side has no rows, the opposite side is tried.
                if (deformedFeature == null && side.HasValue)
                {
                    var otherside = side == EEdgeSide.ShapeRight ? EEdgeSide.ShapeLeft : EEdgeSide.ShapeRight;
                    deformedFeature = GetMeshNodesForEdge(simplexes, (EEdgeSide?)otherside, points);
                }
                if (deformedFeature == null) return;

                // render params
                var diameter = 2.0 * settings.PointRadius.Value / TheCanvas.ScaledZoomFactor;
                var nodeRadius = 1.0 * settings.LineThickness.Value / TheCanvas.ScaledZoomFactor;
                // Shear joints get half the width of the other structural lines, plus the dashed
                // pen.
                var mult = feature is ShearJoint ? 1.5 : 3.0;
                var pen = new Pen( shape == SelectedShape ? settings.SelectedBrush : SelectedBrushConverter.GetMaterialRenderBrush((feature as Structural).Material, false), mult * settings.LineThickness.Value / TheCanvas.ScaledZoomFactor);
                if(feature is ShearJoint) pen.DashStyle = shearJointDash;

                // draw entire thing
                DrawEdge(context, deformedFeature, pen);

                // draw end nodes
                context.DrawEllipse(settings.NotSelectedBrush, null, deformedFeature[0].Mult(1024.0), diameter, diameter);
                // End nodes are always marked, using the first and last flattened points.
                context.DrawEllipse(settings.NotSelectedBrush, null, deformedFeature[deformedFeature.Length - 1].Mult(1024.0), diameter, diameter);

                // draw inner nodes
                if(TheCanvas.MeshOverlay || TheCanvas.ResultView == SynevanCanvasBase.EResultView.ResultStandalone) {
                    // Inner nodes are shown only with the mesh overlay on or in the standalone
                    // result view.
                    for (int i = 1; i < deformedFeature.Length - 1; i++)
                    {
                        context.DrawEllipse(settings.DimmedMesh, null, deformedFeature[i].Mult(1024.0), nodeRadius, nodeRadius);
                    }
                }

                // only plates and piles go on
                if (!(feature is Plate) && !(feature is Pile)) return;
            }

            // drain features
            if (feature is FlowBC && (feature as FlowBC).IsDrain)
            {
                // Drains are drawn as a dashed line in the water-table brush and return here,
                // never reaching the generic visual.
                deformedFeature = GetMeshNodesForEdge(simplexes, side, points);
                if (deformedFeature == null && side.HasValue)
                {
                    var otherside = side == EEdgeSide.ShapeRight ? EEdgeSide.ShapeLeft : EEdgeSide.ShapeRight;
                    deformedFeature = GetMeshNodesForEdge(simplexes, (EEdgeSide?)otherside, points);
                }
                if (deformedFeature != null)
                {
                    var pen = new Pen((shape == SelectedShape ? settings.SelectedBrush : settings.WaterTable), 1.5 * settings.LineThickness.Value / TheCanvas.ScaledZoomFactor) { DashStyle = shearJointDash };
                    DrawEdge(context, deformedFeature, pen);
                }
                return;
            }


            // edge features
            if (shape is Edge && !(feature is BodyLoad))
            {
                // the points
                undeformedFeature = GetMeshNodesForEdge(simplexes, side, block.Points);
                // The undeformed and deformed point sets each apply their own fallback to the
                // opposite side.
                if (undeformedFeature == null && side.HasValue)
                {
                    var otherside = side == EEdgeSide.ShapeRight ? EEdgeSide.ShapeLeft : EEdgeSide.ShapeRight;
                    undeformedFeature = GetMeshNodesForEdge(simplexes, (EEdgeSide?)otherside, block.Points);
                }
                deformedFeature = GetMeshNodesForEdge(simplexes, side, points);
                if (deformedFeature == null && side.HasValue)
                {
                    var otherside = side == EEdgeSide.ShapeRight ? EEdgeSide.ShapeLeft : EEdgeSide.ShapeRight;
                    deformedFeature = GetMeshNodesForEdge(simplexes, (EEdgeSide?)otherside, points);
                }
            } 
            else if (shape is Node && !(feature is BodyLoad))
            {
                // Node features take one point per simplex row from both point sets.
                undeformedFeature = GetMeshNodesForNode(simplexes, block.Points);
                deformedFeature = GetMeshNodesForNode(simplexes, points);
            }


            // The generic visual needs both point sets. Features whose shape is neither an Edge
            // nor a Node, apart from body loads, end here.
            if (undeformedFeature != null && deformedFeature != null)
            {

                // generate visual
                VisualGenerator.MeshInfo meshInfo = new VisualGenerator.MeshInfo { DeformedPoints = deformedFeature, UndeformedPoints = undeformedFeature };
                // The generator returns WPF shapes. Only their Path children are replayed on the
                // context, using their Data, Stroke, thickness, dashes and Fill.
                IEnumerable<System.Windows.Shapes.Shape> _childs = TheCanvas.TheVisualGenerator.GenerateVisualFeature(feature, meshInfo);

                if (_childs != null)
                {
                    // go through all child shapes 
                    foreach (Path path in _childs.OfType<Path>())
                    {
                        Geometry geometry = path.Data;
                        var pen = new Pen(shape == SelectedShape ? settings.SelectedBrush : path.Stroke, path.StrokeThickness);
                        if (path.StrokeDashArray != null && path.StrokeDashArray.Count > 0) {
							pen.DashStyle = new DashStyle(path.StrokeDashArray, 0.0);
						}

						// Only the Left and Top of a nonzero margin are applied, as a translation
						// on the geometry.
						if(!path.Margin.Equals(nullMargin)) {
							geometry.Transform = new TranslateTransform(path.Margin.Left, path.Margin.Top);
						}

                        context.DrawGeometry(path.Fill, pen, geometry);
                    }
                }
            }
        }
	}
	#endregion


}
