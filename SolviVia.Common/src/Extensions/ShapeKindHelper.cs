/*
 * Converts between EShapeKind, the kernel's topology enum, concrete shape classes and an integer
 * level taken from EShapeKind's numeric value. Only vertex, edge, face and solid get their own
 * mapping; other values fall back to a solid or, for levels above 3, a compound.
 */
using VelreNex;
using System;

namespace SolviVia.Common.Extensions
{
    public static class ShapeKindHelper
    {
        public static OCTopAbs_ShapeEnum ResolveType(this EShapeKind type)
        {
            // A zero value is treated as a vertex, and any kind other than Edge or Face maps to
            // SOLID.
            if (type == 0)
                return OCTopAbs_ShapeEnum.OCTopAbs_VERTEX;

            if (type == EShapeKind.Edge)
                return OCTopAbs_ShapeEnum.OCTopAbs_EDGE;

            if (type == EShapeKind.Face)
                return OCTopAbs_ShapeEnum.OCTopAbs_FACE;

            return OCTopAbs_ShapeEnum.OCTopAbs_SOLID;
        }

        public static EShapeKind ResolveKind(this OCTopoDS_Shape me)
        {
            return ResolveKind(me.ShapeType());
        }

        /// <summary>
        /// Wires, shells, compounds and any other topology type not tested here all resolve to
        /// Solid.
        /// </summary>
        public static EShapeKind ResolveKind(this OCTopAbs_ShapeEnum type)
        {
            if (type == OCTopAbs_ShapeEnum.OCTopAbs_VERTEX)
                return EShapeKind.Vertex;

            if (type == OCTopAbs_ShapeEnum.OCTopAbs_EDGE)
                return EShapeKind.Edge;

            if (type == OCTopAbs_ShapeEnum.OCTopAbs_FACE)
                return EShapeKind.Face;

            return EShapeKind.Solid;
        }

        public static EShapeKind ResolveKind<T>()
             where T : OCTopoDS_Shape
        {
            return ResolveKind(typeof(T));
        }

        /// <summary>
        /// Only exact types match, not subclasses, and any other type throws.
        /// </summary>
        public static EShapeKind ResolveKind(Type type)
        {
            if (type == typeof(OCTopoDS_Face))
                return EShapeKind.Face;

            if (type == typeof(OCTopoDS_Edge))
                return EShapeKind.Edge;

            if (type == typeof(OCTopoDS_Vertex))
                return EShapeKind.Vertex;

            if (type == typeof(OCTopoDS_Solid))
                return EShapeKind.Solid;

            throw new Exception("not found");
        }

        public static int ResolveLevel(this OCTopAbs_ShapeEnum type)
        {
            return (int)ResolveKind(type);
        }

        public static int ResolveLevel(this OCTopoDS_Shape shape)
        {
            return ResolveLevel(shape.ShapeType());
        }

        /// <summary>
        /// Levels up to 3 are cast back to EShapeKind and go through ResolveType; anything larger
        /// maps to COMPOUND.
        /// </summary>
        public static OCTopAbs_ShapeEnum ResolveKind(this int level)
        {
            if (level <= 3)
                return ((EShapeKind)level).ResolveType();

            return OCTopAbs_ShapeEnum.OCTopAbs_COMPOUND;
        }
    }
}
