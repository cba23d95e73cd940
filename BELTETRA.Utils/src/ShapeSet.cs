/*
 * Keeps an ordered list of shapes and serializes it to and from a stream or byte array. The stream
 * holds a 32-bit version, a 32-bit shape count, the shape table written by OCBRepTools_ShapeSet,
 * and then one entry per shape in list order. LoadFromStream reads the same fields in the same
 * order, so the two methods must change together. The static helpers convert a general shape to a
 * specific kind and pass null through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using System.IO;

namespace BELTETRA.Utils
{
    public class ShapeSet
    {
        private List<OCTopoDS_Shape> _shapes = new List<OCTopoDS_Shape>();

        public ShapeSet()
        {
        }

        /// <summary>
        /// Null shapes are not stored and return -1. Otherwise the returned value is the index for
        /// reading the shape back through the indexer.
        /// </summary>
        public int Add(OCTopoDS_Shape shape)
        {
            if (shape == null)
                return -1;

            _shapes.Add(shape);

            return _shapes.Count - 1;
        }

        public int Count
        {
            get { return _shapes.Count; }
        }

        public OCTopoDS_Shape this[int index]
        {
            get
            {
                // An out-of-range index, including any index on an empty set, returns null instead
                // of throwing.
                if (index < 0 || index > Count - 1)
                    return null;
                else
                    return _shapes[index];
            }
        }

        public IEnumerable<OCTopoDS_Shape> Shapes
        {
            get { return _shapes; }
        }

        public static OCTopoDS_Compound Compound(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.Compound(S);
        }
        public static OCTopoDS_CompSolid CompSolid(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.CompSolid(S);
        }
        public static OCTopoDS_Edge Edge(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.Edge(S);
        }
        public static OCTopoDS_Face Face(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.Face(S);
        }
        public static OCTopoDS_Shell Shell(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.Shell(S);
        }
        public static OCTopoDS_Solid Solid(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.Solid(S);
        }
        public static OCTopoDS_Vertex Vertex(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.Vertex(S);
        }
        public static OCTopoDS_Wire Wire(OCTopoDS_Shape S)
        {
            if (S == null)
                return null;
            return OCTopoDS.Wire(S);
        }

        public static ShapeSet FromByteArray(byte[] array)
        {
            MemoryStream stream = new MemoryStream(array);
            ShapeSet set = LoadFromStream(stream);
            stream.Close();
            return set;
        }

        public static ShapeSet LoadFromStream(Stream stream)
        {
            ShapeSet set = new ShapeSet(); 

            BinaryReader reader = new BinaryReader(stream);
            // The version is read only to move past it; its value does not affect loading.
            int version = reader.ReadInt32();
            int numShapes = reader.ReadInt32();
            OCBRep_Builder bb = new OCBRep_Builder();
            OCBRepTools_ShapeSet shape_set = new OCBRepTools_ShapeSet(bb, false);
            // The shared table must be read before the individual shapes, matching the order used
            // in StoreToStream.
            shape_set.Read(stream);

            for (int itr = 0; itr < numShapes; itr++)
            {
                OCTopoDS_Shape shape = new OCTopoDS_Shape();
                // Each shape is filled in from its entry after the table read above.
                shape_set.Read(shape, stream);
                set.Add(shape);
            }
            return set;
        }

        public void StoreToStream(Stream stream)
        {
            int version = 1; // version is for future use, nothing else now.
            BinaryWriter wr = new BinaryWriter(stream);
            wr.Write(version);
            wr.Write(_shapes.Count);
            OCBRepTools_ShapeSet shape_set = new OCBRepTools_ShapeSet(true);
            // Every shape is added to the table first, so the table written next already holds all
            // of them before any per-shape entry is written.
            foreach(OCTopoDS_Shape s in _shapes)
            {
                shape_set.Add(s);
            }
            shape_set.Write(stream);
            foreach(OCTopoDS_Shape s in _shapes)
            {
                shape_set.Write(s, stream);
            }
        }
        public byte[] ToByteArray()
        {
            // ToArray returns a copy of the stream's contents, so the array stays usable after the
            // stream is closed.
            MemoryStream stream = new MemoryStream();
            this.StoreToStream(stream);
            byte[] array = stream.ToArray();
            stream.Close();
            return array;
        }
    }
}
