/*
 * Extension helpers that convert between control, screen and 3D-projected points, compare doubles
 * with a fixed tolerance, add and remove shapes and features on renderers, and turn OC sequences,
 * lists and compounds into arrays. They also map line kinds and orientations between the
 * application and OC enums, convert angles, and measure text. A 3D point reaches the screen in two
 * steps: the viewer projects it into control coordinates, and then the control's screen origin is
 * added. Sequences are read by 1-based index through dynamic calls, and lists through an iterator
 * chosen by the list's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using VelreNex;
using BELTETRA.Utils;
using Synevan;
using Synevan.Shared;
using SolviVia.Common.Extensions;
using SolviVia.Drawing.Commands;
using SolviVia.Drawing.Controllers;
using SolviVia.Drawing.Controls;
using SolviVia.Drawing.Visuals;
using SolviVia.Model.Features;
using SolviVia.Model.Geometry;

namespace SolviVia.Drawing.Extensions
{
    public static class CommonExtensions
    {
        #region Control
        /// <summary>
        /// Offsets a control-relative point by the screen position of the view's client origin.
        /// </summary>
        public static Point ToScreenPoint(this Point me, System.Windows.Forms.Control view)
        {
            var cp = view.PointToScreen(Point.Empty);
            return new Point(me.X + cp.X, me.Y + cp.Y);
        }
        #endregion

        #region Drawing
        public static Point ToScreenPoint(this SolviVia.Common.Point3D point, Viewer3D viewer)
        {
            // Viewer3D is passed where a Control is expected, so the projected control point is
            // shifted by the viewer's own screen origin.
            var ctl = point.ToControlPoint(viewer);
            return ctl.ToScreenPoint(viewer);
        }
        public static Point ToControlPoint(this SolviVia.Common.Point3D point, Viewer3D viewer)
        {
            return viewer.GetProjectionPoint(point);
        }

        /// <summary>
        /// Euclidean distance in pixels, for example (0,0) to (3,4) gives sqrt(9+16) = 5.
        /// </summary>
        public static double Distance(this Point me, Point point)
        {
            int xdff = me.X - point.X;
            int ydff = me.Y - point.Y;
            return Math.Sqrt(xdff * xdff + ydff * ydff);
        }
        #endregion

        #region Math
        public static bool IsEquals(this double me, double her)
        {
            // Uses an absolute tolerance, so 1.0 and 1.0000005 count as equal but 1.0 and 1.00001
            // do not.
            return Math.Abs(me - her) < 1e-6;
        }
        #endregion

        #region Visualization
        /// <summary>
        /// Does nothing when no rendered entry matches the given shape, and only the first match is
        /// removed.
        /// </summary>
        public static void Remove(this VisualShapeRender render, Shape shape)
        {
            var vs = render.Shapes.FirstOrDefault(f => f.Shape == shape);
            if (vs == null)
            {
                return;
            }

            render.Remove(vs);
        }

        public static void Render(this FeatureRenderer render, IEnumerable<D3Feature> features)
        {
            // The features are copied to an array first, so the source sequence is enumerated once
            // before any Render call runs.
            features.ToArray().Each(render.Render);
        }

        public static void Remove(this FeatureRenderer render, IEnumerable<D3Feature> features)
        {
            features.ToArray().Each(render.Remove);
        }
        #endregion
        #region OCC

        public static OCTopoDS_Shape[] ToArray(this OCTopTools_HSequenceOfShape input)
        {
            return input.SequenceToArray<OCTopTools_HSequenceOfShape, OCTopoDS_Shape>();
        }

        public static OCTopoDS_Shape[] ToArray(this OCTopTools_ListOfShape input)
        {
            return input.ListToArray<OCTopTools_ListOfShape, OCTopoDS_Shape>();
        }

        public static OCBRepCheck_Status[] ToArray(this OCBRepCheck_ListOfStatus input)
        {
            return input.ListToArray<OCBRepCheck_ListOfStatus, OCBRepCheck_Status>();
        }

        /// <summary>
        /// Returns null both for a null input and for an empty sequence, never an empty array. The
        /// sequence is 1-based, so element i of the result comes from Value(i + 1).
        /// </summary>
        public static TOut[] SequenceToArray<TIn, TOut>(this TIn me)
        {
            if (ReferenceEquals(me, null)) return null;
            
            dynamic seq = me;
            dynamic length = seq.Length();
            if (length == 0) return null;

            var result = new TOut[length];
            for (var i = 0; i < length;i++)
            {
                result[i] = seq.Value(i + 1);
            }

            return result;
        }

        /// <summary>
        /// Chooses an iterator by the list's exact runtime type and throws for any other type. An
        /// empty list gives an empty array, unlike SequenceToArray.
        /// </summary>
        private static TOut[] ListToArray<TIn, TOut>(this TIn list)
        {
            if (ReferenceEquals(list, null)) return null;

            var type = list.GetType();
            dynamic iter;

            if (type == typeof(OCBRepCheck_ListOfStatus))
            {
                iter = new OCBRepCheck_ListIteratorOfListOfStatus((OCBRepCheck_ListOfStatus)((dynamic)list));
            }
            else if(type == typeof(OCTopTools_ListOfShape))
            {
                iter = new OCTopTools_ListIteratorOfListOfShape((OCTopTools_ListOfShape)((dynamic)list));
            }
            else
            {
                throw new NotSupportedException(Localizer.Tr("Not support type: {0}", type.FullName));
            }


            var result = new List<TOut>();
            // The iterator protocol checks More, reads Value and then advances with Next, so Value
            // always reads the current element before moving on.
            while (iter.More())
            {
                result.Add(iter.Value());
                iter.Next();
            }
            
            return result.ToArray();
        }

        public static OCTopoDS_Shape[] ToArray(this OCTopoDS_Compound me)
        {
            return new OCShapeExtend_Explorer().SeqFromCompound(me, true).ToArray();
        }

        public static OCTopoDS_Shape[] ToCompoundParts(this OCTopoDS_Shape shape)
        {
            // The null-coalescing fallback turns a missing result into an empty array, and each
            // part is then cast to its concrete shape type.
            return (shape.AsCompound().ToArray() ?? new OCTopoDS_Shape[0]).Select(i => i.CastShape()).ToArray();
        }


        public static OCTCollection_ExtendedString ToOcc(this string txt)
        {
            return new OCTCollection_ExtendedString(txt);
        }
        public static OCTCollection_AsciiString ToOccAscii(this string txt)
        {
            return new OCTCollection_AsciiString(txt);
        }




        public static void ChangeSpecular(this OCAIS_InteractiveObject me, double value = 0.0)
        {
            // Builds a new material from the object's current one, changes only its specular value
            // and assigns it back. With the default argument the specular value becomes 0.0.
            var mat = new OCGraphic3d_MaterialAspect(me.Material());
            mat.SetSpecular(value);
            me.SetMaterial(mat);
        }
        #endregion

        #region Font
        private static System.Drawing.Graphics _graphics;
        private static Graphics Graphics
        {
            get
            {
                // The Graphics object is created on the first call and then kept in the static
                // field for every later measurement.
                if (_graphics != null) return _graphics;

                // A 1x1 bitmap is enough because the Graphics object is used only to measure
                // strings, never to draw.
                _graphics = System.Drawing.Graphics.FromImage(new Bitmap(1, 1));

                return _graphics;
            }
        }

        public static SizeF MeasureText(this string me, Font font)
        {
            return Graphics.MeasureString(me, font);
        }
        #endregion

        #region Line
        public static OCAspect_TypeOfLine ToOcc(this global::SolviVia.Drawing.Visuals.LineKind me)
        {
            switch(me)
            {
                case LineKind.Solid:
                    return OCAspect_TypeOfLine.__Solid;
                case LineKind.Dash:
                    return OCAspect_TypeOfLine.__Dash;
                case LineKind.Dot:
                    return OCAspect_TypeOfLine.__Dot;
                case LineKind.DotDash:
                    return OCAspect_TypeOfLine.__Dotdash;
            }
            // Only the four listed line kinds are mapped, and any other value throws.
            throw new NotSupportedException(Localizer.Tr("Not support line style: {0}", me));
        }
        #endregion
        #region Command

        public static CompositeCommand ToComposite(this IEnumerable<IUndoCommand> cmds)
        {
            return new CompositeCommand { Commands = cmds.ToArray() };
        }
        #endregion
        #region Orientation

        public static D3Orientation Convert(this OCTopAbs_Orientation me)
        {
            // Forward, Reversed and Internal map one to one. Any other orientation value throws,
            // and the reverse conversion below behaves the same way.
            if (me == OCTopAbs_Orientation.__Forward) return D3Orientation.Forward;
            if (me == OCTopAbs_Orientation.__Reversed) return D3Orientation.Reversed;
            if (me == OCTopAbs_Orientation.__Internal) return D3Orientation.Internal;

            throw new Exception(Localizer.Tr("Unknown orientation: {0}", me));
        }

        public static OCTopAbs_Orientation Convert(this D3Orientation me)
        {
            if (me == D3Orientation.Forward) return OCTopAbs_Orientation.__Forward;
            if (me == D3Orientation.Reversed) return OCTopAbs_Orientation.__Reversed;
            if (me == D3Orientation.Internal) return OCTopAbs_Orientation.__Internal;

            throw new Exception(Localizer.Tr("Unknown orientation: {0}", me));
        }
        #endregion

        
        #region Angle
        public static double Rad2Deg(this double me)
        {
            // Degrees = radians * 180 / pi, so Math.PI becomes 180 and Math.PI / 2 becomes 90.
            return me*180/Math.PI;
        }
        public static double Deg2Rad(this double me)
        {
            return me*Math.PI/180;
        }
        #endregion
    }
}
