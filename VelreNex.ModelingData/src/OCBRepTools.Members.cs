/*
 * Static bridges between managed streams or file paths and the native BRepTools functions. Writes
 * go text-first: the native side returns a C string, which is turned into ASCII bytes and written
 * to the caller's stream; reads go the other way, pulling the whole stream into a string that is
 * wrapped in a StringHelper and cast to a byte pointer.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCBRepTools
    {
        public static unsafe void Dump(OCTopoDS_Shape theShape, Stream theStream)
        {
            sbyte* text = Module1.BRepTools__Dump_Stream(theShape.GetHandle());
            // A null text pointer writes nothing; characters outside ASCII are written as '?' by
            // the ASCII encoder.
            if (text != null)
            {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(new string(text));
                theStream.Write(bytes, 0, bytes.Length);
            }
        }

        public static unsafe bool Read(OCTopoDS_Shape theShape, string theFile, OCBRep_Builder theBuilder)
        {
            StringHelper theFile_ = new StringHelper(theFile);
            return Module1.BRepTools__Read(theShape.GetHandle(), (sbyte*) theFile_, theBuilder.GetHandle());
        }

        public static unsafe void Read(OCTopoDS_Shape theShape, Stream theStream, OCBRep_Builder theBuilder)
        {
            // The reader is never disposed, so theStream stays open; this overload returns no
            // success flag, unlike the file overload.
            string theStream_text = new System.IO.StreamReader(theStream).ReadToEnd();
            StringHelper theStream_ = new StringHelper(theStream_text);
            Module1.BRepTools__Read_Stream(theShape.GetHandle(), theBuilder.GetHandle(), (sbyte*) theStream_);
        }

        public static unsafe void UVBounds(OCTopoDS_Face theF, ref double theUMin, ref double theUMax, ref double theVMin, ref double theVMax)
        {
            // The four ref values go straight to the native call, which sets them.
            Module1.BRepTools__UVBounds(theF.GetHandle(), ref theUMin, ref theUMax, ref theVMin, ref theVMax);
        }

        public static unsafe bool Write(OCTopoDS_Shape theShape, string theFile)
        {
            StringHelper theFile_ = new StringHelper(theFile);
            return Module1.BRepTools__Write(theShape.GetHandle(), (sbyte*) theFile_);
        }

        public static unsafe void Write(OCTopoDS_Shape theShape, Stream theStream)
        {
            sbyte* text = Module1.BRepTools__Write_Stream(theShape.GetHandle());
            if (text != null)
            {
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(new string(text));
                theStream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
