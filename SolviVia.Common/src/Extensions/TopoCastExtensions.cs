using System;
using System.Diagnostics;
using VelreNex;
using Synevan.Shared;

namespace SolviVia.Common.Extensions
{
    /// <summary>
    /// Each As* cast is an OCCT TopoDS downcast. It throws a type-mismatch exception when the shape
    /// is not of the requested type, so check with the Is* helpers first when unsure.
    /// </summary>
    public static class TopoCastExtensions
    {
        /// <summary>
        /// Casts the input shape to Vertex.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_Vertex AsVertex(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.Vertex(shape);
        }

        /// <summary>
        /// Casts the input shape to Edge.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_Edge AsEdge(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.Edge(shape);
        }

        /// <summary>
        /// Casts the input shape to Wire.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_Wire AsWire(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.Wire(shape);
        }

        /// <summary>
        /// Casts the input shape to Face.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static OCTopoDS_Face AsFace(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.Face(shape);
        }

        /// <summary>
        /// Casts the input shape to Shell.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_Shell AsShell(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.Shell(shape);
        }

        /// <summary>
        /// Casts the input shape to Solid.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_Solid AsSolid(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.Solid(shape);
        }

        /// <summary>
        /// Casts the input shape to Compound.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_Compound AsCompound(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.Compound(shape);
        }

        /// <summary>
        /// Casts the input shape to CompSolid.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_CompSolid AsCompSolid(this OCTopoDS_Shape shape)
        {
            return OCTopoDS.CompSolid(shape);
        }

        /// <summary>
        /// Located the shape and retrieves it.
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <returns></returns>
        public static OCTopoDS_Shape Located(this OCTopoDS_Shape shape)
        {
            // Returns a copy with an identity location, dropping the shape's placement.
            // Coordinates then refer to the untransformed geometry.
            return shape.Located(new OCTopLoc_Location());
        }

        /// <summary>
        /// Check whehter input shape is vertex or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsVertex(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_VERTEX;
        }

        /// <summary>
        /// Check whehter input shape is edge or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsEdge(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_EDGE;
        }

        /// <summary>
        /// Check whehter input shape is wire or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsWire(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_WIRE;
        }

        /// <summary>
        /// Check whehter input shape is face or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsFace(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_FACE;
        }

        /// <summary>
        /// Check whehter input shape is shell or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsShell(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_SHELL;
        }

        /// <summary>
        /// Check whehter input shape is solid or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsSolid(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_SOLID;
        }

        /// <summary>
        /// Check whehter input shape is compound or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsCompound(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_COMPOUND;
        }

        /// <summary>
        /// Check whehter input shape is compsolid or not
        /// </summary>
        /// <param name="shape">input shape</param>
        /// <returns></returns>
        public static bool IsCompSolid(this OCTopoDS_Shape shape)
        {
            return shape.ShapeType() == OCTopAbs_ShapeEnum.TopAbs_COMPSOLID;
        }

        /// <summary>
        /// Cast current OCTopoDS_Shape to more specific OCTopoDS_Shape
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static OCTopoDS_Shape CastShape(this OCTopoDS_Shape me)
        {
            var shapeType = me.ShapeType();

            // An edge, face or vertex is returned as its specific wrapper type, so callers can
            // pattern-match on the result.
            if (shapeType == OCTopAbs_ShapeEnum.TopAbs_EDGE)
            {
                return me.AsEdge();
            }

            if (shapeType == OCTopAbs_ShapeEnum.TopAbs_FACE)
            {
                return me.AsFace();
            }

            if (shapeType == OCTopAbs_ShapeEnum.TopAbs_VERTEX)
            {
                return me.AsVertex();
            }

            if (shapeType == OCTopAbs_ShapeEnum.TopAbs_SOLID)
            {
                return me.AsSolid();
            }

            if (shapeType == OCTopAbs_ShapeEnum.TopAbs_COMPOUND)
            {
                return me.AsCompound();
            }

            if (shapeType == OCTopAbs_ShapeEnum.TopAbs_WIRE)
            {
                return me.AsWire();
            }

            if (shapeType == OCTopAbs_ShapeEnum.TopAbs_SHELL)
            {
                return me.AsShell();
            }

            throw new NotSupportedException(Localizer.Tr("Not support type: {0}", shapeType));
        }

        /// <summary>
        /// Returns the specific shape without having to cast it manually
        /// </summary>
        /// <typeparam name="T">Type of the shape.</typeparam>
        /// <param name="me">The input shape.</param>
        /// <returns>The cast shape.</returns>
        public static T CastShape<T>(this OCTopoDS_Shape me)
        {
            // dynamic keeps the runtime type, so the cast to T is a runtime conversion. A T that
            // does not match the actual shape type throws at run time, not at compile time.
            dynamic casted = me.CastShape();

            return (T)casted;
        }
    }
}
