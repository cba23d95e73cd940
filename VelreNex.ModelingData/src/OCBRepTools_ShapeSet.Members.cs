/*
 * Adds the native-backed members of OCBRepTools_ShapeSet. Both constructors take a buffer of
 * sizeof(BRepTools_ShapeSet) from Module1.agch, let the native constructor build in it and mark it
 * as owned. Add returns the native int for the shape, and the stream Read and Write overloads move
 * the set's data as text between the native object and a managed Stream.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCBRepTools_ShapeSet
    {
        public unsafe OCBRepTools_ShapeSet(bool theIsWithTriangles)
        {
            BRepTools_ShapeSet* obj = (BRepTools_ShapeSet*) Module1.agch((ulong) sizeof(BRepTools_ShapeSet));
            Module1.BRepTools_ShapeSet__ctor(obj, theIsWithTriangles);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCBRepTools_ShapeSet(OCBRep_Builder theBuilder, bool theIsWithTriangles)
        {
            BRepTools_ShapeSet* obj = (BRepTools_ShapeSet*) Module1.agch((ulong) sizeof(BRepTools_ShapeSet));
            Module1.BRepTools_ShapeSet__ctor(obj, theBuilder.GetHandle(), theIsWithTriangles);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe int Add(OCTopoDS_Shape theShape)
        {
            // The returned int comes straight from the native Add and is not checked here.
            return Module1.BRepTools_ShapeSet__Add(GetHandle(), theShape.GetHandle());
        }

        public unsafe void Read(Stream theStream)
        {
            // The whole stream is read as text before the native call, and the reader is left
            // undisposed so theStream stays open.
            string theStream_text = new System.IO.StreamReader(theStream).ReadToEnd();
            StringHelper theStream_ = new StringHelper(theStream_text);
            Module1.BRepTools_ShapeSet__Read_Stream(GetHandle(), (sbyte*) theStream_);
        }

        public unsafe void Read(OCTopoDS_Shape theShape, Stream theStream)
        {
            string theStream_text = new System.IO.StreamReader(theStream).ReadToEnd();
            StringHelper theStream_ = new StringHelper(theStream_text);
            Module1.BRepTools_ShapeSet__Read_Stream(GetHandle(), theShape.GetHandle(), (sbyte*) theStream_);
        }

        public unsafe void Write(Stream theStream)
        {
            sbyte* text = Module1.BRepTools_ShapeSet__Write_Stream(GetHandle());
            if (text != null)
            {
                // Nothing is written when the native side returns null; non-ASCII characters
                // become '?'.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(new string(text));
                theStream.Write(bytes, 0, bytes.Length);
            }
        }

        public unsafe void Write(OCTopoDS_Shape theShape, Stream theStream)
        {
            sbyte* text = Module1.BRepTools_ShapeSet__Write_Stream(GetHandle(), theShape.GetHandle());
            if (text != null)
            {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(new string(text));
                theStream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
