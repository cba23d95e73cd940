/*
 * Wraps a native TDataStd_Relation handle by giving the wrapper its own copy of it. Each pointer
 * constructor allocates eight bytes, copies the caller's handle value, increments the reference
 * count through the copy and stores the cell in NativeHandle; GetHandle returns that cell. A
 * failed copy frees the cell, and any failure calls the base Dispose(true) before the exception is
 * rethrown.
 */
namespace VelreNex{
	public  class OCTDataStd_Relation:OCTDF_Attribute
	{
		public unsafe OCTDataStd_Relation(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Relation* h14;
// One cell per wrapper, holding the handle value written as a long below.
h14 = (global::Handle_TDataStd_Relation *) global::Module1.malloc(8);
try
{
if (h14 != null)
{
*((long*) h14) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h14);
}
else
{
h14 = null;
}
}

catch
{
// Frees the cell through the unwind helper so it does not outlive the failed copy.
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h14);
throw;
}
this.NativeHandle = (void*)h14;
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
		/// Same as the constructor above, except that isOwner, marshalled as one byte, sets
		/// ownership.
		/// </summary>
		public unsafe OCTDataStd_Relation(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_Relation* h15;
h15 = (global::Handle_TDataStd_Relation *) global::Module1.malloc(8);
try
{
if (h15 != null)
{
*((long*) h15) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h15);
}
else
{
h15 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h15);
throw;
}
this.NativeHandle = (void*)h15;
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
		/// Sets a zero handle; no cell is allocated.
		/// </summary>
		public unsafe OCTDataStd_Relation(OCDummy dummy):base(dummy)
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
		public  unsafe global::Handle_TDataStd_Relation* GetHandle()
		{
        global::Handle_TDataStd_Relation* __ret;
        __ret = (global::Handle_TDataStd_Relation*) this.NativeHandle;
        return __ret;

    
		}
	}

}
