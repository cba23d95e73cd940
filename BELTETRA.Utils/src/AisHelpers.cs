/*
 * Builds display objects for the viewer from geometric shapes. Faces, wires, edges, vertices and
 * axis arrows each become an OCAIS_Shape, with its color, line or point aspect, transparency and
 * selection mode set before it is returned. Most entry points are thin overloads that fill in
 * defaults (no transparency, ShapeSelf selection, solid lines) and pass on to one fully
 * parameterised builder per shape kind. The list builders and the orientation and random-color
 * helpers walk a shape's subshapes and call those builders once per element, so returned lists
 * follow traversal order. A lazily created Random is the only static state, and every random-color
 * call goes through it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using VelreNex;

namespace BELTETRA.Utils
{
    public static class AisHelpers
    {
        #region public methods

        /// <summary>
        /// Has the same body as the CreateAisShape overload with matching parameters further down.
        /// The two spellings differ only in letter case, so both compile as separate methods.
        /// </summary>
        public static OCAIS_Shape CreateAISShape(OCTopoDS_Shape shape, Color color)
        {
            return CreateAISShape(shape, color, 0);
        }

        public static OCAIS_Shape CreateAISShape(OCTopoDS_Shape shape, Color color, double transparancy)
        {
            return CreateAISShape(shape, color, transparancy, OCSelectionMode.ShapeSelf);
        }

        /// <summary>
        /// Wraps the shape, converts the System.Drawing color to the library color type, then
        /// applies selection, display and highlight modes and the transparency. The selection-mode
        /// enum is passed as its integer value, and the shorter overloads supply 0 transparency and
        /// ShapeSelf.
        /// </summary>
        public static OCAIS_Shape CreateAISShape(OCTopoDS_Shape shape, Color color, double tranparency, OCSelectionMode selectionMode)
        {
            var aisShape = new OCAIS_Shape(shape);

            aisShape.SetColor(OCColors.GetOCCColor(color));
            aisShape.SetSelectionMode((int)selectionMode);
            aisShape.SetDisplayMode(1);
            aisShape.SetHilightMode(0);
            aisShape.SetToUpdate();
            aisShape.SetTransparency(tranparency);

            return aisShape;
        }

        public static OCAIS_Shape CreateAisWire(OCTopoDS_Wire wire, Color color, double width)
        {
            return CreateAisWire(wire, color, width, OCAspect_TypeOfLine.Solid);
        }

        /// <summary>
        /// One line aspect built from color, line type and width is applied to the line, wire and
        /// seen-line aspects, so the wire has the same style whichever of these the presentation
        /// uses. Selection mode is set to 0 and the object is marked for update before it is
        /// returned.
        /// </summary>
        public static OCAIS_Shape CreateAisWire(OCTopoDS_Wire wire, Color color, double width, OCAspect_TypeOfLine tol)
        {
            OCQuantity_Color qColor = OCColors.GetOCCColor(color);

            var la = new OCPrs3d_LineAspect(qColor, tol, width);

            var aisWire = new OCAIS_Shape(wire);
            aisWire.Attributes().SetLineAspect(la);
            aisWire.Attributes().SetWireAspect(la);
            aisWire.Attributes().SetSeenLineAspect(la);
            aisWire.SetSelectionMode(0);
            aisWire.SetToUpdate();
            return aisWire;
        }

        /// <summary>
        /// Produces one display object per wire, in input order; an empty sequence yields an empty
        /// list.
        /// </summary>
        public static List<OCAIS_Shape> CreateAisWires(IEnumerable<OCTopoDS_Wire> wires, Color color, double width, OCAspect_TypeOfLine tol)
        {
            var list = new List<OCAIS_Shape>();
            foreach (var wire in wires)
            {
                list.Add(CreateAisWire(wire, color, width, tol));
            }
            return list;
        }

        public static List<OCAIS_Shape> CreateAisWires(IEnumerable<OCTopoDS_Wire> wires, Color color, double width)
        {
            return CreateAisWires(wires, color, width, OCAspect_TypeOfLine.Solid);
        }

        /// <summary>
        /// Follows the same pattern as CreateAisWires, one styled display object per edge in input
        /// order.
        /// </summary>
        public static List<OCAIS_Shape> CreateAisEdges(IEnumerable<OCTopoDS_Edge> edges, Color color, double width, OCAspect_TypeOfLine lineType)
        {
            var list = new List<OCAIS_Shape>();
            foreach (var wire in edges)
            {
                list.Add(CreateAisEdge(wire, color, width, lineType));
            }
            return list;
        }

        public static List<OCAIS_Shape> CreateAisEdges(IEnumerable<OCTopoDS_Edge> edges, Color color, double width)
        {
            return CreateAisEdges(edges, color, width, OCAspect_TypeOfLine.Solid);
        }

        public static OCAIS_Shape CreateAisEdge(OCTopoDS_Edge edge, Color color, double width)
        {
            return CreateAisEdge(edge, color, width, OCAspect_TypeOfLine.Solid);
        }

        /// <summary>
        /// Unlike CreateAisWire, this sets only the line and wire aspects, and applies neither a
        /// selection mode nor an update mark.
        /// </summary>
        public static OCAIS_Shape CreateAisEdge(OCTopoDS_Edge edge, Color color, double width, OCAspect_TypeOfLine lineType)
        {
            OCQuantity_Color qColor = OCColors.GetOCCColor(color);

            var la = new OCPrs3d_LineAspect(qColor, lineType, width);

            var aisWire = new OCAIS_Shape(edge);
            aisWire.Attributes().SetLineAspect(la);
            aisWire.Attributes().SetWireAspect(la);
            return aisWire;
        }

        /// <summary>
        /// Draws a coordinate frame as three arrows of length l from the frame origin: main
        /// direction blue, X red, Y green. The list holds them in that order (main, X, Y).
        /// </summary>
        public static List<OCAIS_InteractiveObject> CreateAisAxis3(OCgp_Ax3 ax3, double l)
        {
            var arrow = DirectionArrow.CreateArrow(ax3.Location(), ax3.Direction(), l);
            var xarrow = DirectionArrow.CreateArrow(ax3.Location(), ax3.XDirection(), l);
            var yArrow = DirectionArrow.CreateArrow(ax3.Location(), ax3.YDirection(), l);

            var aisArrow = CreateAisShape(arrow, Color.Blue);
            var xaisArrow = CreateAisShape(xarrow, Color.Red);
            var yAisArrow = CreateAisShape(yArrow, Color.Green);

            var l2 = new List<OCAIS_InteractiveObject>();
            l2.Add(aisArrow);
            l2.Add(xaisArrow);
            l2.Add(yAisArrow);

            return l2;
        }

        /// <summary>
        /// Builds the same three arrows as above, all painted in the single color c, which lets
        /// CreateAisNormalsByOrientation tint a whole frame by face orientation.
        /// </summary>
        public static List<OCAIS_InteractiveObject> CreateAisAxis3(OCgp_Ax3 ax3, double l, Color c)
        {
            var arrow = DirectionArrow.CreateArrow(ax3.Location(), ax3.Direction(), l);
            var xarrow = DirectionArrow.CreateArrow(ax3.Location(), ax3.XDirection(), l);
            var yArrow = DirectionArrow.CreateArrow(ax3.Location(), ax3.YDirection(), l);

            var aisArrow = CreateAisShape(arrow, c);
            var xaisArrow = CreateAisShape(xarrow, c);
            var yAisArrow = CreateAisShape(yArrow, c);

            var l2 = new List<OCAIS_InteractiveObject>();
            l2.Add(aisArrow);
            l2.Add(xaisArrow);
            l2.Add(yAisArrow);

            return l2;
        }

        public static OCAIS_Shape CreateAisAxis(OCgp_Ax1 ax, double l, Color c)
        {
            var arrow = DirectionArrow.CreateArrow(ax.Location(), ax.Direction(), l);
            var aisArrow = CreateAisShape(arrow, c);
            return aisArrow;
        }

        /// <summary>
        /// Parameters come as direction then point, the reverse of the OCgp_Ax1 constructor it
        /// calls.
        /// </summary>
        public static OCAIS_Shape CreateAisAxis(OCgp_Dir d, OCgp_Pnt p, double l, Color c)
        {
            var ax1 = new OCgp_Ax1(p, d);
            return CreateAisAxis(ax1, l, c);
        }

        /// <summary>
        /// Created on the first GetRandomColor call and reused afterwards, so successive colors
        /// come from one seeded sequence.
        /// </summary>
        static Random _random;

        public static Color GetRandomColor()
        {
            if (_random == null)
            {
                // The tick count is truncated to int for the seed. Keeping one shared instance
                // avoids reseeding, and with it repeated colors from instances created within the
                // same tick.
                _random = new Random((int)DateTime.Now.Ticks);
            }

            // Each channel is NextDouble, in [0, 1), times 255, truncated to int, so components
            // range from 0 to 254; for example, 0.5 gives 127. This FromArgb overload leaves alpha
            // fully opaque.
            return Color.FromArgb(
                (int)(_random.NextDouble() * 255d),
                (int)(_random.NextDouble() * 255d),
                (int)(_random.NextDouble() * 255d)
                );
        }

        /// <summary>
        /// For each face, places a coordinate frame at the middle of its parameter range and colors
        /// all three arrows by the face's orientation.
        /// </summary>
        public static List<OCAIS_InteractiveObject> CreateAisNormalsByOrientation(OCTopoDS_Shape shape, double length)
        {
            var list = new List<OCAIS_InteractiveObject>();
            var faces = OCUtils.GetFaces(shape);
            foreach (var face in faces)
            {
                var umin = 0d;
                var umax = 0d;
                var vmin = 0d;
                var vmax = 0d;
                OCBRepTools.UVBounds(face, ref umin, ref umax, ref vmin, ref vmax);
                var gsurf = OCBRep_Tool.Surface(face);
                // Midpoint of the UV bounds: umin 0 and umax 4 give u = 2. For a trimmed or holed
                // face this point need not lie inside the face itself.
                var u = 0.5 * (umax + umin);
                var v = 0.5 * (vmax + vmin);
                var slprops = new OCGeomLProp_SLProps(gsurf, u, v, 1, 0.01);
                var n = slprops.Normal();
                var D1U = new OCgp_Vec();
                var D1V = new OCgp_Vec();
                var pnt2 = new OCgp_Pnt();
                // The first derivatives give the surface tangents at (u, v), and their cross
                // product is the normal of the surface parametrisation, with no flip for a
                // reversed face. Where the derivatives are parallel, the cross product is zero and
                // cannot form a direction.
                gsurf.D1(u, v, pnt2, D1U, D1V);
                var vx = new OCgp_Dir(D1U.Crossed(D1V));
                // The main direction is the computed normal and the X direction is the U tangent,
                // so the first arrow of this face's frame shows the normal.
                var ax3 = new OCgp_Ax3(pnt2, vx, new OCgp_Dir(D1U));

                var c = Color.Blue;
                // Forward maps to green, Reversed to red, Internal to yellow, and External or any
                // other value to blue.
                switch (face.Orientation())
                {
                    case OCTopAbs_Orientation.Forward:
                        c = Color.Green;
                        break;
                    case OCTopAbs_Orientation.Reversed:
                        c = Color.Red;
                        break;
                    case OCTopAbs_Orientation.External:
                        c = Color.Blue;
                        break;
                    case OCTopAbs_Orientation.Internal:
                        c = Color.Yellow;
                        break;
                    default:
                        c = Color.Blue;
                        break;
                }

                list.AddRange(CreateAisAxis3(ax3, length, c));
            }
            return list;
        }

        /// <summary>
        /// Uses the same orientation-to-color mapping as CreateAisNormalsByOrientation but colors
        /// each face itself, giving one display object per face returned by OCIt.Faces.
        /// </summary>
        public static List<OCAIS_InteractiveObject> CreateAisFacesmColoredByOrientation(OCTopoDS_Shape shape)
        {
            var list = new List<OCAIS_InteractiveObject>();
            foreach (var face in OCIt.Faces(shape))
            {
                var c = Color.Blue;
                switch (face.Orientation())
                {
                    case OCTopAbs_Orientation.Forward:
                        c = Color.Green;
                        break;
                    case OCTopAbs_Orientation.Reversed:
                        c = Color.Red;
                        break;
                    case OCTopAbs_Orientation.External:
                        c = Color.Blue;
                        break;
                    case OCTopAbs_Orientation.Internal:
                        c = Color.Yellow;
                        break;
                    default:
                        c = Color.Blue;
                        break;
                }

                list.Add(CreateAisShape(face, c));
            }
            return list;
        }

        /// <summary>
        /// Creates a new material on every call with ambient, diffuse, emission and specular
        /// reflection all switched off, so a caller can set its color without touching other
        /// objects' materials.
        /// </summary>
        public static OCGraphic3d_MaterialAspect CreateNonReflectMaterial()
        {
            var material3D = new OCGraphic3d_MaterialAspect();
            material3D.SetReflectionModeOff(OCGraphic3d_TypeOfReflection.Ambient);
            material3D.SetReflectionModeOff(OCGraphic3d_TypeOfReflection.Diffuse);
            material3D.SetReflectionModeOff(OCGraphic3d_TypeOfReflection.Emission);
            material3D.SetReflectionModeOff(OCGraphic3d_TypeOfReflection.Specular);
            return material3D;
        }

        /// <summary>
        /// Each face is passed with its orientation forced to Forward. It gets a random shape color
        /// plus its own non-reflecting material with a second, independently drawn random color.
        /// </summary>
        public static List<OCAIS_InteractiveObject> CreateAisFacesWithRandomColor(OCTopoDS_Shape shape)
        {
            var list = new List<OCAIS_InteractiveObject>();
            var faces = OCUtils.GetFaces(shape);
            foreach (var face in faces)
            {
                var matAsp = CreateNonReflectMaterial();
                var ais = CreateAisShape(face.Oriented(OCTopAbs_Orientation.Forward), GetRandomColor());
                matAsp.SetColor(OCColors.GetOCCColor(GetRandomColor()));
                ais.SetMaterial(matAsp);
                list.Add(ais);
            }
            return list;
        }

        /// <summary>
        /// Identical to CreateAISShape above apart from letter case; the axis, face and vertex
        /// helpers in this class call this spelling.
        /// </summary>
        public static OCAIS_Shape CreateAisShape(OCTopoDS_Shape shape, Color color)
        {
            return CreateAisShape(shape, color, 0);
        }

        public static OCAIS_Shape CreateAisShape(OCTopoDS_Shape shape, Color color, double transparancy)
        {
            return CreateAisShape(shape, color, transparancy, OCSelectionMode.ShapeSelf);
        }

        public static OCAIS_Shape CreateAisShape(OCTopoDS_Shape shape, Color color, double tranparency, OCSelectionMode selectionMode)
        {
            var aisShape = new OCAIS_Shape(shape);

            aisShape.SetColor(OCColors.GetOCCColor(color));
            aisShape.SetSelectionMode((int)selectionMode);
            aisShape.SetDisplayMode(1);
            aisShape.SetHilightMode(0);
            aisShape.SetToUpdate();
            aisShape.SetTransparency(tranparency);

            return aisShape;
        }

        /// <summary>
        /// Wraps each vertex with the given color and applies the one point aspect passed in to
        /// every vertex, so the point style comes from the caller.
        /// </summary>
        internal static List<OCAIS_InteractiveObject> CreateAisVertices(IEnumerable<OCTopoDS_Vertex> vertices, Color color, OCPrs3d_PointAspect pointAspectForVertices)
        {
            var _vertexBuffer = new List<OCAIS_InteractiveObject>();
            foreach (var vertex in vertices)
            {
                var ais = AisHelpers.CreateAisShape(vertex, color);
                ais.Attributes().SetPointAspect(pointAspectForVertices);
                _vertexBuffer.Add(ais);
            }
            return _vertexBuffer;

        }

        /// <summary>
        /// Single-point form: turns the point into a vertex first, then styles it the way
        /// CreateAisVertices does.
        /// </summary>
        public static OCAIS_InteractiveObject CreateAisVertice(OCgp_Pnt p, Color color, OCPrs3d_PointAspect aspect)
        {
            var ais = AisHelpers.CreateAisShape(OCUtils.MakeVertex(p), color);
            ais.Attributes().SetPointAspect(aspect);
            return ais;
        }

        #endregion

        #region Experimental Methods
        /// <summary>
        /// Walks every edge occurrence, and passing Shape as the type to avoid skips nothing. An
        /// edge shared by several faces is visited once per occurrence, so it can receive several
        /// display objects, each with its own random color.
        /// </summary>
        public static List<OCAIS_InteractiveObject> AddEdgesWithRandomColor(OCTopoDS_Shape shape, double width)
        {
            var list = new List<OCAIS_InteractiveObject>();
            var exp = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.Edge, OCTopAbs_ShapeEnum.Shape);
            while (exp.More())
            {
                // The explorer yields generic shapes, so OCTopoDS.Edge casts each one to the edge
                // type the builder expects. Next must follow each Add, or More stays true and the
                // loop never ends.
                list.Add(CreateAisEdge(OCTopoDS.Edge(exp.Current()), GetRandomColor(), width));
                exp.Next();
            }
            return list;
        }

        /// <summary>
        /// Walks the wires the same way; the result is a fully built list even though the return
        /// type is a sequence.
        /// </summary>
        public static IEnumerable<OCAIS_InteractiveObject> AddWiresWithRandomColor(OCTopoDS_Shape shape, double width)
        {
            var list = new List<OCAIS_InteractiveObject>();
            var exp = new OCTopExp_Explorer(shape, OCTopAbs_ShapeEnum.Wire, OCTopAbs_ShapeEnum.Shape);
            while (exp.More())
            {
                list.Add(CreateAisWire(OCTopoDS.Wire(exp.Current()), GetRandomColor(), width));
                exp.Next();
            }
            return list;
        }
        #endregion
    }
}
