/*
 * Wraps a native iterator object as a raw pointer in NativeHandle. Every method casts that pointer
 * to global::Select3D_ListIteratorOfListOfSensitiveTriangle* through GetHandle and passes it first
 * to a Module1 function. Initialize takes the native pointer out of an
 * OCSelect3D_ListOfSensitiveTriangle. More converts the native uint reply to a Boolean through
 * OCConverter, and Next forwards the call with no result. OCSelect3D_ListOfSensitiveTriangle reads
 * this wrapper's NativeHandle in Remove, InsertBefore and InsertAfter.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public partial class OCSelect3D_ListIteratorOfListOfSensitiveTriangle: IDisposable
    {
        [EditorBrowsable (EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;
        
        public unsafe OCSelect3D_ListIteratorOfListOfSensitiveTriangle (void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCSelect3D_ListIteratorOfListOfSensitiveTriangle (void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Builds a wrapper with a zero handle, and _isOwner keeps its default false. GetHandle
        /// will then hand a null pointer to any native call made through this wrapper.
        /// </summary>
        public unsafe OCSelect3D_ListIteratorOfListOfSensitiveTriangle (OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }
        
        public unsafe void Initialize (OCSelect3D_ListOfSensitiveTriangle L)
        {
            global::Select3D_ListOfSensitiveTriangle* __L = (global::Select3D_ListOfSensitiveTriangle*) L.NativeHandle;
            global::Module1.aaoq (GetHandle(), __L);
        }
        
        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe Boolean More ()
        {
            Boolean result, __result0;
            uint __ret = global::Module1.spz (GetHandle());
            __result0 = OCConverter.StandardBooleanToBoolean(__ret);
            result = __result0;
            return result;
        }
        
        public unsafe void Next ()
        {
            global::Module1.aaor (GetHandle());
        }
        
        /// <summary>
        /// GetHandle is a plain cast with no null check, so whatever NativeHandle holds reaches
        /// Module1 unchanged.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public unsafe global::Select3D_ListIteratorOfListOfSensitiveTriangle* GetHandle ()
        {
            global::Select3D_ListIteratorOfListOfSensitiveTriangle* __result = (global::Select3D_ListIteratorOfListOfSensitiveTriangle*) NativeHandle;
            return __result;
        }
        
        private void ReleaseOnFinalize ()
        {
            __OCCleanUp__();
        }
        
        private void ReleaseOnDispose ()
        {
            __OCCleanUp__();
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); }
        }
        
        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }
    }
}
