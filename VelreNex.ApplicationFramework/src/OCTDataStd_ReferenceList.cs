/*
 * Holds a private, reference-counted copy of a native TDataStd_ReferenceList handle for managed
 * callers. The copy lives in an eight-byte cell from Module1.malloc; NativeHandle points at it,
 * and GetHandle returns it typed as a handle pointer. Construction either completes with the cell
 * stored or, if anything throws, frees the cell when the copy step failed and calls the base
 * Dispose(true) before rethrowing.
 */
namespace VelreNex{
	public  class OCTDataStd_ReferenceList:OCTDF_Attribute
	{
		/// <summary>
		/// Reads eight bytes from handle without a null check and marks the wrapper as owner.
		/// </summary>
		public unsafe OCTDataStd_ReferenceList(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_ReferenceList* h12;
h12 = (global::Handle_TDataStd_ReferenceList *) global::Module1.malloc(8);
try
{
if (h12 != null)
{
*((long*) h12) = *((long*) handle);
// Increments the count because the copy now shares the object the caller's handle points to.
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h12);
}
else
{
h12 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h12);
throw;
}
this.NativeHandle = (void*)h12;
}
                this._isOwner = true;

            }
            catch
            {
                // Calls the base Dispose(true) before the exception leaves the constructor.
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_ReferenceList(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_ReferenceList* h13;
h13 = (global::Handle_TDataStd_ReferenceList *) global::Module1.malloc(8);
try
{
if (h13 != null)
{
*((long*) h13) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h13);
}
else
{
h13 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h13);
throw;
}
this.NativeHandle = (void*)h13;
}
                this._isOwner = isOwner;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_ReferenceList(OCDummy dummy):base(dummy)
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
		/// Null when the OCDummy constructor was used.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe global::Handle_TDataStd_ReferenceList* GetHandle()
		{
        global::Handle_TDataStd_ReferenceList* __ret;
        __ret = (global::Handle_TDataStd_ReferenceList*) this.NativeHandle;
        return __ret;

    
		}
	}

}
