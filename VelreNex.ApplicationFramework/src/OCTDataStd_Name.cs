/*
 * Wraps a native TDataStd_Name handle by keeping a private heap copy of it. The pointer
 * constructors copy the caller's handle into an eight-byte cell and raise the reference count, and
 * GetHandle returns that cell. If copying throws, the cell is freed, and any failure calls the
 * base Dispose(true) before rethrowing.
 */
namespace VelreNex{
	public  class OCTDataStd_Name:OCTDF_Attribute
	{
		/// <summary>
		/// handle must point to at least eight readable bytes; they are copied without a null
		/// check, and the new wrapper is marked as owner.
		/// </summary>
		public unsafe OCTDataStd_Name(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Name* h0;
h0 = (global::Handle_TDataStd_Name *) global::Module1.malloc(8);
try
{
if (h0 != null)
{
*((long*) h0) = *((long*) handle);
// The copy points to the same object as the caller's handle, so the count is raised for it.
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h0);
}
else
{
h0 = null;
}
}

catch
{
// Frees the cell before rethrowing, so a failed copy leaves no allocation behind.
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h0);
throw;
}
this.NativeHandle = (void*)h0;
}
                this._isOwner = true;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_Name(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Name* h1;
h1 = (global::Handle_TDataStd_Name *) global::Module1.malloc(8);
try
{
if (h1 != null)
{
*((long*) h1) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h1);
}
else
{
h1 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h1);
throw;
}
this.NativeHandle = (void*)h1;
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
		/// Stores no handle, so GetHandle returns null.
		/// </summary>
		public unsafe OCTDataStd_Name(OCDummy dummy):base(dummy)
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
		/// <summary>
		/// Returns the cell holding the copy, not the native object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe global::Handle_TDataStd_Name* GetHandle()
		{
        global::Handle_TDataStd_Name* __ret;
        __ret = (global::Handle_TDataStd_Name*) this.NativeHandle;
        return __ret;

    
		}
	}

}
