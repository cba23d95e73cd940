/*
 * Holds an untyped native pointer and an ownership flag. The OCDummy constructor leaves the
 * pointer null and _isOwner at false, GetHandle reads the pointer back as
 * Handle_Standard_Persistent, and both Dispose overloads end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    public unsafe partial class OCStandard_Persistent : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        public OCStandard_Persistent(OCDummy dummy)
        {
			    NativeHandle = (Handle_Standard_Persistent*)0;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Handle_Standard_Persistent* GetHandle()
        {
            Handle_Standard_Persistent* result = (Handle_Standard_Persistent*)NativeHandle;
            return result;
        }
		
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either value of disposing leads to the same __OCCleanUp__ call.
            if (disposing)
                __OCCleanUp__();
            else
            {
                __OCCleanUp__();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Cleanup runs first, and SuppressFinalize then tells the runtime not to run a
            // finalizer for this object.
            GC.SuppressFinalize(this);
        }
    }
}
