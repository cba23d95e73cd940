using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using VelreNex;
using System.IO;

namespace BELTETRA.Utils
{
    /// <summary>
    /// Method extensions for the OCDotNet object model.  Takes an "it" from LISP.
    /// </summary>
    public static class OCIt
    {
        /// <summary>
        /// Dump the contents of the OCTopoDS shape to a string.
        /// </summary>
        /// <param name="shape">The shape to dump.</param>
        /// <returns>The string with the shape data.</returns>
        public static string Dump(this OCTopoDS_Shape shape)
        {
            MemoryStream ms = new MemoryStream();

            OCBRepTools.Dump( shape, ms );
            // The dump leaves the stream positioned at its end, so it must be rewound before
            // reading or ReadString finds nothing to read.
            ms.Position = 0;
            BinaryReader br = new BinaryReader( ms );
            // ReadString expects a length prefix ahead of the characters, so this only works if
            // OCBRepTools.Dump writes the text in that BinaryReader string format; raw text in the
            // stream would be misread as a length.
            string shapeData = br.ReadString();
            // Closing the reader also closes the MemoryStream it wraps, which is not used again
            // after this point.
            br.Close();

            // convert unixey \n's to environment specific line breaks
            shapeData = shapeData.Replace( "\n", Environment.NewLine );

            return shapeData;
        }

        /// <summary>
        /// Enumerate the resulting faces from this shape.
        /// </summary>
        /// <param name="shape">The shape whose faces should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Face> Faces( this OCTopoDS_Shape shape )
        {
            // The explorer yields plain shapes, so each one is downcast to a face. This holds
            // because the explorer only returns shapes of the requested type.
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_FACE, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.Face( s ) );
        }

        /// <summary>
        /// Enumerate the resulting solids from this shape.
        /// </summary>
        /// <param name="shape">The shape whose solids should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Solid> Solids( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_SOLID, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.Solid( s ) );
        }

        /// <summary>
        /// Enumerate the resulting wires from this shape.
        /// </summary>
        /// <param name="shape">The shape whose wires should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Wire> Wires( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_WIRE, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.Wire( s ) );
        }

        /// <summary>
        /// Enumerate the resulting shells from this shape.
        /// </summary>
        /// <param name="shape">The shape whose shells should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shell> Shells( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_SHELL, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.Shell( s ) );
        }

        /// <summary>
        /// Enumerate the resulting compounds from this shape.
        /// </summary>
        /// <param name="shape">The shape whose compounds should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Compound> Compounds( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_COMPOUND, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.Compound( s ) );
        }

        /// <summary>
        /// Enumerate the resulting compsolids from this shape.
        /// </summary>
        /// <param name="shape">The shape whose compsolids should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_CompSolid> CompSolids( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_COMPSOLID, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.CompSolid( s ) );
        }

        /// <summary>
        /// Enumerate the resulting faces (raw shapes) from this shape.
        /// </summary>
        /// <param name="shape">The shape whose faces should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> FaceShapes( this OCTopoDS_Shape shape )
        {
            // These are the same faces that Faces yields, left as base shapes for callers that
            // need OCTopoDS_Shape.
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_FACE, OCTopAbs_ShapeEnum.TopAbs_SHAPE );
        }

        /// <summary>
        /// Enumerate the resulting edges from this shape.
        /// </summary>
        /// <param name="shape">The shape whose edges should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Edge> Edges( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_EDGE, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.Edge( s ) );
        }

        /// <summary>
        /// Enumerate the resulting edges (raw shapes) from this shape.
        /// </summary>
        /// <param name="shape">The shape whose edges should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> EdgeShapes( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_EDGE, OCTopAbs_ShapeEnum.TopAbs_SHAPE );
        }

        /// <summary>
        /// Enumerate the resulting vertices from this shape.
        /// </summary>
        /// <param name="shape">The shape whose vertices should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Vertex> Vertices( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_VERTEX, OCTopAbs_ShapeEnum.TopAbs_SHAPE ).Select( s => OCTopoDS.Vertex( s ) );
        }

        /// <summary>
        /// Enumerate the resulting vertices (raw shapes) from this shape.
        /// </summary>
        /// <param name="shape">The shape whose vertices should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> VerticesShapes( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_VERTEX, OCTopAbs_ShapeEnum.TopAbs_SHAPE );
        }

        /// <summary>
        /// Enumerate the shapes in the HSequence.
        /// </summary>
        /// <param name="shapes">The HSequence to enumerate.</param>
        /// <param name="type">The type of shape to filter.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this OCTopTools_HSequenceOfShape shapes, OCTopAbs_ShapeEnum type )
        {
            // This keeps only the elements whose own type matches exactly and does not search
            // inside them, so a compound holding wires is dropped when filtering for wires.
            return from s in Shapes( shapes ) where s.ShapeType() == type select s;
        }

        /// <summary>
        /// Enumerate the wires in the HSequence.
        /// </summary>
        /// <param name="shapes">The HSequence to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Wire> Wires( this OCTopTools_HSequenceOfShape shapes )
        {
            // The filter runs lazily, and the sequence is read as enumeration proceeds, not copied
            // up front.
            IEnumerable<OCTopoDS_Shape> wires = Shapes( shapes, OCTopAbs_ShapeEnum.TopAbs_WIRE );

            foreach( OCTopoDS_Shape s in wires )
            {
                // The cast always succeeds because the filter above has already kept only wire
                // shapes.
                yield return OCTopoDS.Wire( s );
            }
        }

        /// <summary>
        /// Enumerate the resulting wires (raw shapes) from this shape.
        /// </summary>
        /// <param name="shape">The shape whose wires should be enumerated.</param>
        /// <returns>An enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> WireShapes( this OCTopoDS_Shape shape )
        {
            return Explorer( shape, OCTopAbs_ShapeEnum.TopAbs_WIRE, OCTopAbs_ShapeEnum.TopAbs_SHAPE );
        }

        /// <summary>
        /// Enumerate the shapes in the list.
        /// </summary>
        /// <param name="shapes">The list to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this OCTopTools_ListOfShape shapes )
        {
            // The iterator is set up when the caller first enumerates, not when Shapes is called.
            // An empty list yields nothing.
            OCTopTools_ListIteratorOfListOfShape listIterator = new OCTopTools_ListIteratorOfListOfShape();
            listIterator.Initialize( shapes );
            while( listIterator.More() )
            {
                yield return listIterator.Value();
                // Value() must be read before Next() moves the iterator on, or the first element
                // would be skipped.
                listIterator.Next();
            }
        }

        /// <summary>
        /// Retrieve HSequenceOfShape from a collection of shapes.
        /// </summary>
        /// <param name="shapes">The shapes to retrieve.</param>
        /// <returns>The HSequenceOfShape.</returns>
        public static OCTopTools_HSequenceOfShape GetHSequenceOfShape( this IEnumerable<OCTopoDS_Shape> shapes )
        {
            // A new sequence is returned on every call, with its elements in the same order the
            // input enumerates them. Empty input gives an empty sequence.
            OCTopTools_HSequenceOfShape seq = new OCTopTools_HSequenceOfShape();
            foreach( OCTopoDS_Shape s in shapes )
            {
                seq.Append( s );
            }
            return seq;
        }

        /// <summary>
        /// Enumerate the shapes in a list of wires.
        /// </summary>
        /// <param name="shapes">The list of shape to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this IEnumerable<OCTopoDS_Wire> shapes )
        {
            foreach( OCTopoDS_Wire wire in shapes )
            {
                // The assignment upcasts the wire to its base shape type. The same pattern in the
                // edge, face, solid and vertex overloads lets typed enumerations be passed where
                // base shapes are expected.
                OCTopoDS_Shape s = wire;
                yield return s;
            }
        }

        /// <summary>
        /// Enumerate the shapes in a list of edges.
        /// </summary>
        /// <param name="shapes">The list of shape to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this IEnumerable<OCTopoDS_Edge> shapes )
        {
            foreach( OCTopoDS_Edge edge in shapes )
            {
                OCTopoDS_Shape s = edge;
                yield return s;
            }
        }

        /// <summary>
        /// Enumerate the shapes in a list of faces.
        /// </summary>
        /// <param name="shapes">The list of shape to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this IEnumerable<OCTopoDS_Face> shapes )
        {
            foreach( OCTopoDS_Face face in shapes )
            {
                OCTopoDS_Shape s = face;
                yield return s;
            }
        }

        /// <summary>
        /// Enumerate the shapes in a list of solids.
        /// </summary>
        /// <param name="shapes">The list of shape to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this IEnumerable<OCTopoDS_Solid> shapes )
        {
            foreach( OCTopoDS_Solid solid in shapes )
            {
                OCTopoDS_Shape s = solid;
                yield return s;
            }
        }

        /// <summary>
        /// Enumerate the shapes in a list of vertices.
        /// </summary>
        /// <param name="shapes">The list of shape to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this IEnumerable<OCTopoDS_Vertex> shapes )
        {
            foreach( OCTopoDS_Vertex vertex in shapes )
            {
                OCTopoDS_Shape s = vertex;
                yield return s;
            }
        }

        /// <summary>
        /// Enumerate the shapes in the HSequence.
        /// </summary>
        /// <param name="shapes">The HSequence to enumerate.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Shapes( this OCTopTools_HSequenceOfShape shapes )
        {
            // OCCT sequences are 1-based, so the index runs from 1 through Length() inclusive;
            // starting at 0 or stopping below Length() would skip or overrun an element. Length()
            // is re-read on each pass, so the count is not fixed when enumeration starts.
            for( int itr = 1; itr <= shapes.Length(); ++itr )
            {
                yield return shapes.Value( itr );
            }
        }

        /// <summary>
        /// Enumerates the resulting shapes from this shape using the explorer.
        /// </summary>
        /// <param name="shape">The shape whose sub shapes should be enumerated.</param>
        /// <param name="ToFind">The shapes to find.</param>
        /// <param name="ToAvoid">The shapes to avoid.</param>
        /// <returns>The enumerator of shapes.</returns>
        public static IEnumerable<OCTopoDS_Shape> Explorer( this OCTopoDS_Shape shape,
            OCTopAbs_ShapeEnum ToFind, OCTopAbs_ShapeEnum ToAvoid )
        {
            // Passing TopAbs_SHAPE as the type to avoid places no limit on the search, so every
            // matching sub-shape at any depth is reached. A sub-shape shared by several parents,
            // such as an edge bounding two faces, comes back once per occurrence; use MapShapes
            // when each should appear only once.
            for( OCTopExp_Explorer explorer = new OCTopExp_Explorer( shape, ToFind, ToAvoid );
                explorer.More(); explorer.Next() )
            {
                // Nothing here runs until the caller starts enumerating, and each new enumeration
                // builds a fresh explorer over the shape.
                yield return explorer.Current();
            }
        }

        /// <summary>
        /// Returns the indexed map for specific sub shapes (references/proxies).
        /// </summary>
        /// <param name="shape">The shape to generate an indexed map for.</param>
        /// <param name="shapeType">The sub shapes to generate.</param>
        /// <returns>The indexed map.</returns>
        public static OCTopTools_IndexedMapOfShape MapShapes( this OCTopoDS_Shape shape, OCTopAbs_ShapeEnum shapeType )
        {
            OCTopTools_IndexedMapOfShape map = new OCTopTools_IndexedMapOfShape();
            // Unlike Explorer, the indexed map holds each distinct sub-shape once, however many
            // parents share it, and its indices run from 1 through Extent().
            OCTopExp.MapShapes( shape, shapeType, map );
            return map;
        }

        /// <summary>
        /// Returns the indexed map for edges (references/proxies).
        /// </summary>
        /// <param name="shape">The shape to generate an indexed map for.</param>
        /// <returns>The indexed map.</returns>
        public static OCTopTools_IndexedMapOfShape MapEdges( this OCTopoDS_Shape shape )
        {
            return MapShapes( shape, OCTopAbs_ShapeEnum.TopAbs_EDGE );
        }

        /// <summary>
        /// Returns the indexed map for faces (references/proxies).
        /// </summary>
        /// <param name="shape">The shape to generate an indexed map for.</param>
        /// <returns>The indexed map.</returns>
        public static OCTopTools_IndexedMapOfShape MapFaces( this OCTopoDS_Shape shape )
        {
            return MapShapes( shape, OCTopAbs_ShapeEnum.TopAbs_FACE );
        }

        /// <summary>
        /// Returns the indexed map for wires (references/proxies).
        /// </summary>
        /// <param name="shape">The shape to generate an indexed map for.</param>
        /// <returns>The indexed map.</returns>
        public static OCTopTools_IndexedMapOfShape MapWires( this OCTopoDS_Shape shape )
        {
            return MapShapes( shape, OCTopAbs_ShapeEnum.TopAbs_WIRE );
        }

        /// <summary>
        /// Returns the indexed map for vertex (references/proxies).
        /// </summary>
        /// <param name="shape">The shape to generate an indexed map for.</param>
        /// <returns>The indexed map.</returns>
        public static OCTopTools_IndexedMapOfShape MapVertex( this OCTopoDS_Shape shape )
        {
            return MapShapes( shape, OCTopAbs_ShapeEnum.TopAbs_VERTEX );
        }
    }
}
