/*
 * Wraps a native TColStd_IndexedMapOfTransient through a raw pointer kept in NativeHandle. The
 * constructors only record that pointer and an ownership flag. Nothing is allocated or reference
 * counted here, which sets this wrapper apart from the node wrappers that copy a handle into their
 * own slot. GetHandle hands the pointer back with its native type.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Diagnostics.CodeAnalysis;

    //C++ IndexedMap
    public class OCTColStd_IndexedMapOfTransient : OCTCollection_BasicMap
    {

        public unsafe OCTColStd_IndexedMapOfTransient(void* handle) : base((OCDummy) null)
        {
            bool createdInstance = false;
            try
            {
                // The pointer is taken as is, and _isOwner is forced to true.
                NativeHandle = handle;
                this._isOwner = true;
                createdInstance = true;
            }
            finally
            {
                if (!createdInstance)
                    this.Dispose(true);
            }
        }

        public unsafe OCTColStd_IndexedMapOfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool createdInstance = false;
            try
            {
                // Here _isOwner mirrors the isOwner argument, while the pointer is still stored
                // unchanged.
                NativeHandle = handle;
                this._isOwner = isOwner;
                createdInstance = true;
            }
            finally
            {
                if (!createdInstance)
                    this.Dispose(true);
            }
        }

        public unsafe OCTColStd_IndexedMapOfTransient(OCDummy dummy) : base(dummy)
        {
            bool createdInstance = false;
            try
            {
                // Leaves NativeHandle null, so GetHandle returns null and no native map is
                // attached.
                NativeHandle = (void*) 0;
                createdInstance = true;
            }
            finally
            {
                if (!createdInstance)
                    this.Dispose(true);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_IndexedMapOfTransient* GetHandle()
        {
             TColStd_IndexedMapOfTransient* tmp = (TColStd_IndexedMapOfTransient*) NativeHandle;
             return tmp;
        }
    }
}
