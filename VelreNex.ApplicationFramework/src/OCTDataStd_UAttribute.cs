/*
 * Wraps a native TDataStd_UAttribute handle in a managed object that holds its own
 * reference-counted copy. Both pointer constructors copy the caller's eight-byte handle into a
 * freshly allocated cell, raise the count through the copy and store the cell in NativeHandle,
 * differing only in the _isOwner value. A failed copy frees the cell, and any failure calls the
 * base Dispose(true) before the exception is rethrown.
 */
namespace VelreNex{
	public  class OCTDataStd_UAttribute:OCTDF_Attribute
	{
		public unsafe OCTDataStd_UAttribute(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_UAttribute* h18;
// Eight bytes hold exactly the handle value copied below.
h18 = (global::Handle_TDataStd_UAttribute *) global::Module1.malloc(8);
try
{
if (h18 != null)
{
*((long*) h18) = *((long*) handle);
// Counts the copy as an extra reference to the shared object.
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h18);
}
else
{
h18 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h18);
throw;
}
this.NativeHandle = (void*)h18;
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
		/// isOwner is marshalled as a one-byte bool and sets only the ownership flag.
		/// </summary>
		public unsafe OCTDataStd_UAttribute(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_UAttribute* h19;
h19 = (global::Handle_TDataStd_UAttribute *) global::Module1.malloc(8);
try
{
if (h19 != null)
{
*((long*) h19) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h19);
}
else
{
h19 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h19);
throw;
}
this.NativeHandle = (void*)h19;
}
                this._isOwner = isOwner;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_UAttribute(OCDummy dummy):base(dummy)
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
		/// The result is the cell holding the copy, not the attribute object itself.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe global::Handle_TDataStd_UAttribute* GetHandle()
		{
        global::Handle_TDataStd_UAttribute* __ret;
        __ret = (global::Handle_TDataStd_UAttribute*) this.NativeHandle;
        return __ret;

    
		}
	}

}
