/*
 * Wraps a native TDataStd_NoteBook handle, storing in NativeHandle a pointer to a freshly
 * allocated eight-byte copy of the caller's handle rather than the caller's pointer. The copy is
 * counted as an extra reference, so the wrapper and the caller hold separate handles to the same
 * object. If the copy throws, the allocation is freed, and the base Dispose(true) is called before
 * the exception leaves the constructor.
 */
namespace VelreNex{
	public  class OCTDataStd_NoteBook:OCTDF_Attribute
	{
		/// <summary>
		/// The constructed wrapper owns its copy; handle is read as eight bytes without a null
		/// check.
		/// </summary>
		public unsafe OCTDataStd_NoteBook(void* handle):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_NoteBook* h6;
h6 = (global::Handle_TDataStd_NoteBook *) global::Module1.malloc(8);
try
{
if (h6 != null)
{
*((long*) h6) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h6);
}
else
{
h6 = null;
}
}

catch
{
// Hands free to the unwind helper so the cell is released, then rethrows.
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h6);
throw;
}
this.NativeHandle = (void*)h6;
}
                this._isOwner = true;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_NoteBook(void* handle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
		{
            try
            {
                
                
                
                
unsafe
{
global::Handle_TDataStd_NoteBook* h7;
h7 = (global::Handle_TDataStd_NoteBook *) global::Module1.malloc(8);
try
{
if (h7 != null)
{
*((long*) h7) = *((long*) handle);
global::Module1.IncrementRefCounter((global::Handle_Standard_Transient*) h7);
}
else
{
h7 = null;
}
}

catch
{
global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &global::Module1.free, (void*) h7);
throw;
}
this.NativeHandle = (void*)h7;
}
                this._isOwner = isOwner;

            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
		
		public unsafe OCTDataStd_NoteBook(OCDummy dummy):base(dummy)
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
		/// Returns null for wrappers built with the OCDummy constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public  unsafe global::Handle_TDataStd_NoteBook* GetHandle()
		{
        global::Handle_TDataStd_NoteBook* __ret;
        __ret = (global::Handle_TDataStd_NoteBook*) this.NativeHandle;
        return __ret;

    
		}
	}

}
