/*
 * Reads results from the native builder. Each method gets storage from Module1.bzye sized to its
 * result type, lets the native call write into it, and returns a wrapper built with ownership
 * true, so the caller disposes each result.
 */
namespace VelreNex
{
    partial class OCBOPAlgo_BuilderShape
    {
        public unsafe OCTopoDS_Shape Shape()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            Module1.BOPAlgo_BuilderShape__Shape(NativeHandle, result);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe OCTopTools_ListOfShape Modified(OCTopoDS_Shape theS)
        {
            void* result = Module1.bzye((ulong) sizeof(TopTools_ListOfShape));
            // Here the output pointer comes last, after theS's handle.
            Module1.BOPAlgo_BuilderShape__Modified(NativeHandle, theS.GetHandle(), result);
            return new OCTopTools_ListOfShape(result, true);
        }
    }
}
