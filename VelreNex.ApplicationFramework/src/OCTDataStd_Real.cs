/*
 * Keeps a private heap copy of a native TDataStd_Real handle for managed use. Both pointer
 * constructors malloc eight bytes, copy the handle into them, increment the reference count and
 * store the cell in NativeHandle; they differ only in how _isOwner is set. A throw during the copy
 * frees the cell, and any throw calls the base Dispose(true) before it propagates.
 */
namespace VelreNex{
	public  class OCTDataStd_Real:OCTDF_Attribute
	{
		public unsafe OCTDataStd_Real(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Real* h4;
h4 = (global::Handle_TDataStd_Real *) global::Module1.malloc(8);
try
{
// If malloc returned null, the copy and the count are skipped and NativeHandle becomes null.
if (h4 != null)
{
*((long*) h4) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h4);
}
else
{
h4 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h4);
throw;
}
this.NativeHandle = (void*)h4;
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
		/// Like the constructor above, except that isOwner, passed as a one-byte bool, decides
		/// ownership.
		/// </summary>
		public unsafe OCTDataStd_Real(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Real* h5;
h5 = (global::Handle_TDataStd_Real *) global::Module1.malloc(8);
try
{
if (h5 != null)
{
*((long*) h5) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h5);
}
else
{
h5 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h5);
throw;
}
this.NativeHandle = (void*)h5;
}
                this._isOwner = isOwner;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_Real(OCDummy dummy):base(dummy)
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
		/// The result points at the copied handle cell, not at the TDataStd_Real object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe global::Handle_TDataStd_Real* GetHandle()
		{
        global::Handle_TDataStd_Real* __ret;
        __ret = (global::Handle_TDataStd_Real*) this.NativeHandle;
        return __ret;

    
		}
	}

}
