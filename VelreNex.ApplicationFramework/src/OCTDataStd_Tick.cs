/*
 * Keeps a heap copy of a native TDataStd_Tick handle so the managed wrapper holds its own
 * reference. The pointer constructors allocate an eight-byte cell, copy the handle value into it,
 * increment the reference count and store the cell; GetHandle returns it. If the copy throws, the
 * cell is freed, and every constructor failure calls the base Dispose(true) before rethrowing.
 */
namespace VelreNex{
	public  class OCTDataStd_Tick:OCTDF_Attribute
	{
		/// <summary>
		/// Marks the wrapper as owner; handle is read as eight bytes without a null check.
		/// </summary>
		public unsafe OCTDataStd_Tick(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Tick* h16;
h16 = (global::Handle_TDataStd_Tick *) global::Module1.malloc(8);
try
{
// A null cell skips the copy and leaves NativeHandle null.
if (h16 != null)
{
*((long*) h16) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h16);
}
else
{
h16 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h16);
throw;
}
this.NativeHandle = (void*)h16;
}
                this._isOwner = true;

            }
            catch
            {
                // Calls the base Dispose(true) before rethrowing from a failed constructor.
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_Tick(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Tick* h17;
h17 = (global::Handle_TDataStd_Tick *) global::Module1.malloc(8);
try
{
if (h17 != null)
{
*((long*) h17) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h17);
}
else
{
h17 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h17);
throw;
}
this.NativeHandle = (void*)h17;
}
                this._isOwner = isOwner;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_Tick(OCDummy dummy):base(dummy)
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
		/// Returns the copied handle cell, or null after the OCDummy constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe global::Handle_TDataStd_Tick* GetHandle()
		{
        global::Handle_TDataStd_Tick* __ret;
        __ret = (global::Handle_TDataStd_Tick*) this.NativeHandle;
        return __ret;

    
		}
	}

}
