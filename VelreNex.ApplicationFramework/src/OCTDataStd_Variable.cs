/*
 * Gives managed code a wrapper holding its own copy of a native TDataStd_Variable handle. Each
 * pointer constructor mallocs an eight-byte cell, copies the handle value into it, increments the
 * reference count and keeps the cell in NativeHandle for GetHandle to return. When the copy step
 * throws, the cell is freed, and any construction failure calls the base Dispose(true) before
 * rethrowing.
 */
namespace VelreNex{
	public  class OCTDataStd_Variable:OCTDF_Attribute
	{
		/// <summary>
		/// handle must point at eight readable bytes; the wrapper is marked as owner.
		/// </summary>
		public unsafe OCTDataStd_Variable(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Variable* h20;
h20 = (global::Handle_TDataStd_Variable *) global::Module1.malloc(8);
try
{
if (h20 != null)
{
*((long*) h20) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h20);
}
else
{
h20 = null;
}
}

catch
{
// Releases the cell through the unwind helper with free, then rethrows.
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h20);
throw;
}
this.NativeHandle = (void*)h20;
}
                this._isOwner = true;

            }
            catch
            {
                // Calls the base Dispose(true) so a failed constructor still runs base cleanup.
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_Variable(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Variable* h21;
h21 = (global::Handle_TDataStd_Variable *) global::Module1.malloc(8);
try
{
if (h21 != null)
{
*((long*) h21) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h21);
}
else
{
h21 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h21);
throw;
}
this.NativeHandle = (void*)h21;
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
		/// Stores a zero handle, so GetHandle returns null.
		/// </summary>
		public unsafe OCTDataStd_Variable(OCDummy dummy):base(dummy)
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
		public  unsafe global::Handle_TDataStd_Variable* GetHandle()
		{
        global::Handle_TDataStd_Variable* __ret;
        __ret = (global::Handle_TDataStd_Variable*) this.NativeHandle;
        return __ret;

    
		}
	}

}
