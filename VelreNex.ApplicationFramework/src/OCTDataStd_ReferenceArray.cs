/*
 * Gives managed code a handle wrapper for a native TDataStd_ReferenceArray. Rather than storing
 * the caller's pointer, each pointer constructor allocates an eight-byte cell, copies the handle
 * value into it and increments the reference count, then stores the cell in NativeHandle for
 * GetHandle to return. The cell is freed when a failure happens during the copy, and any failure
 * calls the base Dispose(true) before being rethrown.
 */
namespace VelreNex{
	public  class OCTDataStd_ReferenceArray:OCTDF_Attribute
	{
		public unsafe OCTDataStd_ReferenceArray(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_ReferenceArray* h10;
// Sized for exactly one handle value, which is copied below as a long.
h10 = (global::Handle_TDataStd_ReferenceArray *) global::Module1.malloc(8);
try
{
if (h10 != null)
{
*((long*) h10) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h10);
}
else
{
h10 = null;
}
}

catch
{
// Releases the cell through the unwind helper with free, then rethrows.
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h10);
throw;
}
this.NativeHandle = (void*)h10;
}
                this._isOwner = true;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		/// <summary>
		/// Identical copy steps; the caller's isOwner, marshalled as a one-byte bool, sets the
		/// ownership flag.
		/// </summary>
		public unsafe OCTDataStd_ReferenceArray(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_ReferenceArray* h11;
h11 = (global::Handle_TDataStd_ReferenceArray *) global::Module1.malloc(8);
try
{
if (h11 != null)
{
*((long*) h11) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h11);
}
else
{
h11 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h11);
throw;
}
this.NativeHandle = (void*)h11;
}
                this._isOwner = isOwner;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		/// <summary>
		/// Stores no handle cell, so nothing is copied or counted.
		/// </summary>
		public unsafe OCTDataStd_ReferenceArray(OCDummy dummy):base(dummy)
		{
            try
            {
                
                
                this.NativeHandle = (void*) 0;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe global::Handle_TDataStd_ReferenceArray* GetHandle()
		{
        global::Handle_TDataStd_ReferenceArray* __ret;
        __ret = (global::Handle_TDataStd_ReferenceArray*) this.NativeHandle;
        return __ret;

    
		}
	}

}
