/*
 * Gives managed code a wrapper around a native TDataStd_NamedData handle that keeps its own copy
 * of the handle on the native heap. Each pointer constructor allocates an eight-byte cell, copies
 * the handle value into it and increments the reference count, and GetHandle later returns that
 * cell. Errors while copying free the cell, and any error calls the base Dispose(true) before it
 * is rethrown.
 */
namespace VelreNex{
	public  class OCTDataStd_NamedData:OCTDF_Attribute
	{
		public unsafe OCTDataStd_NamedData(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_NamedData* h2;
// Eight bytes hold one handle value, which is written below as a long.
h2 = (global::Handle_TDataStd_NamedData *) global::Module1.malloc(8);
try
{
if (h2 != null)
{
*((long*) h2) = *((long*) handle);
// Counts the new copy as a further reference to the shared object.
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h2);
}
else
{
h2 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h2);
throw;
}
this.NativeHandle = (void*)h2;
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
		
		/// <summary>
		/// isOwner arrives marshalled as a one-byte bool and only sets the ownership flag; the copy
		/// steps match the constructor above.
		/// </summary>
		public unsafe OCTDataStd_NamedData(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_NamedData* h3;
h3 = (global::Handle_TDataStd_NamedData *) global::Module1.malloc(8);
try
{
if (h3 != null)
{
*((long*) h3) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h3);
}
else
{
h3 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h3);
throw;
}
this.NativeHandle = (void*)h3;
}
                this._isOwner = isOwner;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_NamedData(OCDummy dummy):base(dummy)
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
		public  unsafe global::Handle_TDataStd_NamedData* GetHandle()
		{
        global::Handle_TDataStd_NamedData* __ret;
        __ret = (global::Handle_TDataStd_NamedData*) this.NativeHandle;
        return __ret;

    
		}
	}

}
