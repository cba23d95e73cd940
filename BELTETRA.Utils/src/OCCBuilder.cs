/*
 * Provides shorthand for building topology containers through one shared static builder. The Make
 * methods return empty compounds, comp-solids, shells, solids or wires that the builder has
 * already initialized, which must happen before shapes are added. The Add and Remove extension
 * methods then insert or detach children one at a time. CreateCompoundShape does both steps at
 * once for arrays, shape lists and sequences.
 */
using System.Collections.Generic;
using VelreNex;

namespace BELTETRA.Utils
{
    public static class OCCBuilder
    {

        /// <summary>
        /// Every helper here uses this builder. Because it is a public static field, replacing it
        /// changes the builder that all of them use.
        /// </summary>
        public static OCBRep_Builder BRepBuilder = new OCBRep_Builder();

        public static void Add(this OCTopoDS_Shape S, OCTopoDS_Shape C)
        {
            BRepBuilder.Add(S, C);
        }

        public static void Add(this OCTopoDS_Shape S, IEnumerable<OCTopoDS_Shape> shapes)
        {
            foreach (var c in shapes)
            {
                BRepBuilder.Add(S, c);
            }
        }

        public static OCTopoDS_Compound MakeCompound()
        {
            OCTopoDS_Compound c = new OCTopoDS_Compound();
            BRepBuilder.MakeCompound(c);
            return c;
        }

        public static OCTopoDS_CompSolid MakeCompSolid()
        {
            OCTopoDS_CompSolid c = new OCTopoDS_CompSolid();
            BRepBuilder.MakeCompSolid(c);
            return c;
        }

        /// <summary>
        /// With no arguments the result is an empty compound. Shapes are added in the order they
        /// are given.
        /// </summary>
        public static OCTopoDS_Compound CreateCompoundShape(params OCTopoDS_Shape[] shapes)
        {
            var ret = MakeCompound();
            for(int i=0;i<shapes.Length;i++)
            {
                Add(ret, shapes[i]);
            }
            return ret;
        }

        /// <summary>
        /// Turns the list into shapes with OCIt.Shapes and passes them on to another
        /// CreateCompoundShape overload.
        /// </summary>
        public static OCTopoDS_Compound CreateCompoundShape(this OCTopTools_ListOfShape shapes)
        {
            return CreateCompoundShape(OCIt.Shapes(shapes));
        }

        public static OCTopoDS_Compound CreateCompoundShape(this IEnumerable<OCTopoDS_Shape> shapes)
        {
            var ret = MakeCompound();
            foreach(var m in shapes)
            {
                Add(ret, m);
            }
            return ret;
        }

        public static OCTopoDS_Shell MakeShell()
        {
            OCTopoDS_Shell c = new OCTopoDS_Shell();
            BRepBuilder.MakeShell(c);
            return c;
        }

        public static OCTopoDS_Solid MakeSolid()
        {
            OCTopoDS_Solid c = new OCTopoDS_Solid();
            BRepBuilder.MakeSolid(c);
            return c;
        }


        public static OCTopoDS_Wire MakeWire()
        {
            OCTopoDS_Wire c = new OCTopoDS_Wire();
            BRepBuilder.MakeWire(c);
            return c;
        }



        /// <summary>
        /// Detaches each given shape from S, in the order the sequence yields them.
        /// </summary>
        public static void Remove(this OCTopoDS_Shape S, IEnumerable<OCTopoDS_Shape> shapes)
        {
            foreach (var c in shapes)
            {
                BRepBuilder.Remove(S, c);
            }
        }

        public static void Remove(this OCTopoDS_Shape S, OCTopoDS_Shape C)
        {
            BRepBuilder.Remove(S, C);
        }

    }
}
