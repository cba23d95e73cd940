/*
 * Builds a list of interactive objects and forwards append, count, first-item and remove-first
 * calls to it. First returns a new wrapper, or null for an empty handle.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_ListOfInteractive
    {
        public unsafe OCAIS_ListOfInteractive()
        {
            // The block is sized for the native list object itself, and this wrapper owns it.
            AIS_ListOfInteractive* obj = (AIS_ListOfInteractive*) Module1.wpu((ulong) sizeof(AIS_ListOfInteractive));
            Module1.AIS_ListOfInteractive__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe void Append(OCAIS_InteractiveObject I)
        {
            Module1.AIS_ListOfInteractive__Append(GetHandle(), I.GetHandle());
        }

        public unsafe int Extent()
        {
            // The native count is returned as given.
            return Module1.AIS_ListOfInteractive__Extent(GetHandle());
        }

        public unsafe OCAIS_InteractiveObject First()
        {
            Handle_AIS_InteractiveObject* result = (Handle_AIS_InteractiveObject*) Module1.wpu(8ul);
            // The native side writes the first item's handle into this temporary 8-byte block.
            Module1.AIS_ListOfInteractive__First(GetHandle(), result);
            // A zero handle gives null; otherwise the wrapper copies the handle, and the temporary
            // block then goes through wpt and wpv.
            OCAIS_InteractiveObject ret = *(long*) result != 0 ? new OCAIS_InteractiveObject(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe void RemoveFirst()
        {
            Module1.AIS_ListOfInteractive__RemoveFirst(GetHandle());
        }
    }
}
