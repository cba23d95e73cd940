/*
 * Adds to the model wrapper a constructor that keeps its own copy of a native handle, plus an
 * entity count and lookup by number.
 */
using System;
namespace VelreNex
{
    public partial class OCInterface_InterfaceModel
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCInterface_InterfaceModel(void* handle)
         : base((OCDummy) null)
        {
            // flag becomes true only after every step succeeds; if any step throws, the finally
            // block disposes the half-built base.
            bool flag = false;
            try
            {
                Handle_Interface_InterfaceModel* ptr1 = (Handle_Interface_InterfaceModel*) Module1.cwns(8ul);
                if (ptr1 != null)
                {
                    *(long*) ptr1 = *(long*) handle;
                    // Runs on the copied 8 bytes, so the copy stands apart from the caller's
                    // block; the callers shown release their block right after building this
                    // wrapper.
                    Module1.cwnp((Handle_Standard_Transient*) ptr1);
                }
                NativeHandle = (void*) ptr1;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe int NbEntities()
        {
            return Module1.Interface_InterfaceModel__NbEntities(GetHandle());
        }

        public unsafe OCStandard_Transient Value(int num)
        {
            // A temporary 8-byte handle block receives the native result.
            Handle_Standard_Transient* result = (Handle_Standard_Transient*) Module1.cwns(8ul);
            Module1.Interface_InterfaceModel__Value(GetHandle(), num, result);
            // A zero first word means there is no entity at num and the result is null; otherwise
            // a wrapper is built from the handle.
            OCStandard_Transient ret = *(long*) result != 0 ? new OCStandard_Transient(result) : null;
            // The temporary goes to cwnq and then cwnt in both branches, after any wrapper has
            // been built.
            Module1.cwnq(result);
            Module1.cwnt(result);
            return ret;
        }
    }
}
