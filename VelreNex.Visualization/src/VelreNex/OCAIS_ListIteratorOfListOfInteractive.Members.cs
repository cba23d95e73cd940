/*
 * Walks a list of interactive objects. Construct the iterator, call Initialize with a list, then
 * loop while More is true, reading Value before each Next. Value returns a new wrapper for each
 * item, or null for an empty handle.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_ListIteratorOfListOfInteractive
    {
        public unsafe OCAIS_ListIteratorOfListOfInteractive()
        {
            // The block is sized for the native iterator object itself, not for an 8-byte handle,
            // and this wrapper owns it.
            AIS_ListIteratorOfListOfInteractive* obj = (AIS_ListIteratorOfListOfInteractive*) Module1.wpu((ulong) sizeof(AIS_ListIteratorOfListOfInteractive));
            Module1.AIS_ListIteratorOfListOfInteractive__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Initialize(OCAIS_ListOfInteractive L)
        {
            // Binds the iterator to the list's native object, so the list must stay alive while
            // the iterator is used.
            Module1.AIS_ListIteratorOfListOfInteractive__Initialize(GetHandle(), L.GetHandle());
        }

        public unsafe bool More()
        {
            return Module1.AIS_ListIteratorOfListOfInteractive__More(GetHandle());
        }

        public unsafe void Next()
        {
            Module1.AIS_ListIteratorOfListOfInteractive__Next(GetHandle());
        }

        public unsafe OCAIS_InteractiveObject Value()
        {
            Handle_AIS_InteractiveObject* result = (Handle_AIS_InteractiveObject*) Module1.wpu(8ul);
            Module1.AIS_ListIteratorOfListOfInteractive__Value(GetHandle(), result);
            // A zero handle gives null; otherwise the wrapper copies the handle before the
            // temporary block is passed to wpt and wpv.
            OCAIS_InteractiveObject ret = *(long*) result != 0 ? new OCAIS_InteractiveObject(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }
    }
}
