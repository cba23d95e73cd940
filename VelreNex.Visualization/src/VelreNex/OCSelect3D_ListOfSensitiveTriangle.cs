/*
 * Exposes a native list object, stored as a raw pointer in NativeHandle, to managed code. Each
 * method forwards to one Module1 function with the pointer that GetHandle casts to
 * global::Select3D_ListOfSensitiveTriangle*. Methods that take another
 * OCSelect3D_ListOfSensitiveTriangle pass only its NativeHandle. The iterator-based Remove,
 * InsertBefore and InsertAfter also pass the NativeHandle of an
 * OCSelect3D_ListIteratorOfListOfSensitiveTriangle. Extent returns a plain int, and IsEmpty gets a
 * uint that OCConverter turns into a Boolean. Dispose() calls Dispose(true) and then suppresses
 * finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public partial class OCSelect3D_ListOfSensitiveTriangle: IDisposable
    {
        [EditorBrowsable (EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;
        
        public unsafe OCSelect3D_ListOfSensitiveTriangle (void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        
        public unsafe OCSelect3D_ListOfSensitiveTriangle (void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Leaves NativeHandle at zero and _isOwner at its default false, so calls such as Extent
        /// pass a null pointer to Module1.
        /// </summary>
        public unsafe OCSelect3D_ListOfSensitiveTriangle (OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }
        
        public unsafe void Assign (OCSelect3D_ListOfSensitiveTriangle Other)
        {
            global::Select3D_ListOfSensitiveTriangle* __Other = (global::Select3D_ListOfSensitiveTriangle*) Other.NativeHandle;
            global::Module1.aapg (GetHandle(), __Other);
        }
        
        public unsafe int Extent ()
        {
            int result, __result0;
            int __ret = global::Module1.aaph (GetHandle());
            // Extent passes the native int through unchanged; the extra locals only copy it.
            __result0 = __ret;
            result = __result0;
            return result;
        }
        
        public unsafe void Clear ()
        {
            global::Module1.aaot (GetHandle());
        }
        
        /// <summary>
        /// MarshalAs U1 makes the Boolean result travel as a single byte when this method is called
        /// through interop.
        /// </summary>
        [return: MarshalAs (UnmanagedType.U1)]
        public unsafe Boolean IsEmpty ()
        {
            Boolean result, __result0;
            uint __ret = global::Module1.ssi (GetHandle());
            __result0 = OCConverter.StandardBooleanToBoolean(__ret);
            result = __result0;
            return result;
        }
        
        public unsafe void Prepend (OCSelect3D_ListOfSensitiveTriangle Other)
        {
            global::Select3D_ListOfSensitiveTriangle* __Other = (global::Select3D_ListOfSensitiveTriangle*) Other.NativeHandle;
            global::Module1.aapi (GetHandle(), __Other);
        }
        
        public unsafe void Append (OCSelect3D_ListOfSensitiveTriangle Other)
        {
            global::Select3D_ListOfSensitiveTriangle* __Other = (global::Select3D_ListOfSensitiveTriangle*) Other.NativeHandle;
            global::Module1.aapj (GetHandle(), __Other);
        }
        
        public unsafe void RemoveFirst ()
        {
            global::Module1.aapm (GetHandle());
        }
        
        public unsafe void Remove (OCSelect3D_ListIteratorOfListOfSensitiveTriangle It)
        {
            // Remove reads only It's pointer, so a null It throws NullReferenceException before
            // Module1.aapn is called.
            global::Select3D_ListIteratorOfListOfSensitiveTriangle* __It = (global::Select3D_ListIteratorOfListOfSensitiveTriangle*) It.NativeHandle;
            global::Module1.aapn (GetHandle(), __It);
        }
        
        /// <summary>
        /// InsertBefore and InsertAfter differ only in which Module1 function receives the same
        /// three pointers: this list, Other and It.
        /// </summary>
        public unsafe void InsertBefore (OCSelect3D_ListOfSensitiveTriangle Other, OCSelect3D_ListIteratorOfListOfSensitiveTriangle It)
        {
            global::Select3D_ListIteratorOfListOfSensitiveTriangle* __It;
            global::Select3D_ListOfSensitiveTriangle* __Other = (global::Select3D_ListOfSensitiveTriangle*) Other.NativeHandle;
            __It = (global::Select3D_ListIteratorOfListOfSensitiveTriangle*) It.NativeHandle;
            global::Module1.aapo (GetHandle(), __Other, __It);
        }
        
        public unsafe void InsertAfter (OCSelect3D_ListOfSensitiveTriangle Other, OCSelect3D_ListIteratorOfListOfSensitiveTriangle It)
        {
            global::Select3D_ListIteratorOfListOfSensitiveTriangle* __It;
            global::Select3D_ListOfSensitiveTriangle* __Other = (global::Select3D_ListOfSensitiveTriangle*) Other.NativeHandle;
            __It = (global::Select3D_ListIteratorOfListOfSensitiveTriangle*) It.NativeHandle;
            global::Module1.aapp (GetHandle(), __Other, __It);
        }
        
        [EditorBrowsable (EditorBrowsableState.Never)]
        public unsafe global::Select3D_ListOfSensitiveTriangle* GetHandle ()
        {
            global::Select3D_ListOfSensitiveTriangle* __result = (global::Select3D_ListOfSensitiveTriangle*) NativeHandle;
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
            // disposing is true when this is reached from Dispose() below; either way
            // __OCCleanUp__ is called.
            if (disposing) { ReleaseOnDispose(); } else { ReleaseOnFinalize(); }
        }
        
        public void Dispose ()
        {
            Dispose (true);
            // Suppressing finalization after Dispose(true) stops the garbage collector from
            // finalizing this object later.
            GC.SuppressFinalize (this);
        }
    }
}
