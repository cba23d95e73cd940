/*
 * Wraps a native TDataStd_RealList handle by copying it into a private eight-byte allocation and
 * raising the shared reference count, so this wrapper's handle stays distinct from the caller's.
 * GetHandle returns the allocation, typed as a handle pointer. When construction throws, the
 * allocation is freed if the copy failed, and the base Dispose(true) is called in every case
 * before rethrowing.
 */
namespace VelreNex{
	public  class OCTDataStd_RealList:OCTDF_Attribute
	{
		/// <summary>
		/// handle must point at eight readable bytes; the new wrapper is marked as owner.
		/// </summary>
		public unsafe OCTDataStd_RealList(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_RealList* h8;
h8 = (global::Handle_TDataStd_RealList *) global::Module1.malloc(8);
try
{
if (h8 != null)
{
*((long*) h8) = *((long*) handle);
// The copied handle is counted as one more reference to the object it points to.
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h8);
}
else
{
h8 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h8);
throw;
}
this.NativeHandle = (void*)h8;
}
                this._isOwner = true;

            }
            catch
            {
                // Runs the base Dispose(true) so a failed constructor does not skip base cleanup.
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_RealList(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_RealList* h9;
h9 = (global::Handle_TDataStd_RealList *) global::Module1.malloc(8);
try
{
if (h9 != null)
{
*((long*) h9) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h9);
}
else
{
h9 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h9);
throw;
}
this.NativeHandle = (void*)h9;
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
		/// Leaves NativeHandle zero, so GetHandle returns null.
		/// </summary>
		public unsafe OCTDataStd_RealList(OCDummy dummy):base(dummy)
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
		public  unsafe global::Handle_TDataStd_RealList* GetHandle()
		{
        global::Handle_TDataStd_RealList* __ret;
        __ret = (global::Handle_TDataStd_RealList*) this.NativeHandle;
        return __ret;

    
		}
	}

}
