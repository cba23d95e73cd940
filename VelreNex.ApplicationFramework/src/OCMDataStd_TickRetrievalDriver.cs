/*
 * Wraps a native handle in a managed object derived from OCMDF_ARDriver. Each pointer-taking
 * constructor gets a new slot from Module1.azgq, copies the caller's Handle_Standard_Transient
 * value into it, passes the slot to Module1.azgo and stores it as NativeHandle. Nested try/finally
 * blocks undo partial work if a step throws. The OCDummy constructor leaves NativeHandle null, and
 * GetHandle hands the stored pointer back as the typed handle pointer.
 */
namespace VelreNex
{
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.InteropServices;
  
  public class OCMDataStd_TickRetrievalDriver : OCMDF_ARDriver
  {
    /// <summary>
    /// The handle argument is dereferenced with no null check, so it must point to a readable
    /// handle value; this overload always sets _isOwner to true.
    /// </summary>
    public unsafe OCMDataStd_TickRetrievalDriver(void* handle)
        : base(((OCDummy)(null)))
    {
        // Stays true until the last statement of the try block, so an exception anywhere earlier
        // makes the finally call Dispose(true) on the half-built wrapper.
        global::System.Boolean failed = true;
        try
        {
            global::Handle_MDataStd_TickRetrievalDriver* allocated = ((global::Handle_MDataStd_TickRetrievalDriver*)(global::Module1.azgq(8)));
            global::System.Boolean allocFailed = true;
            global::Handle_MDataStd_TickRetrievalDriver* result;
            global::Handle_MDataStd_TickRetrievalDriver* newHandle;
            try
            {
                if (allocated != null)
                {
                    *((global::Handle_Standard_Transient*)(allocated)) = *((global::Handle_Standard_Transient*)(handle));
                    // Runs only after the copy, so azgo receives a slot that already holds the
                    // caller's handle value.
                    global::Module1.azgo(((global::Handle_Standard_Transient*)(allocated)));
                    result = allocated;
                }
                else
                {
                    // When azgq returns null, nothing is copied and no exception is raised, so
                    // NativeHandle ends up null.
                    result = null;
                }
                newHandle = result;
                allocFailed = false;
            }
            finally
            {
                if (allocFailed)
                {
                    // Reached only if the copy or azgo threw; zsk and the slot go to
                    // ___CxxCallUnwindDelDtor before the exception continues outward.
                    global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.zsk)), allocated);
                }
            }
            this.NativeHandle = ((void*)(newHandle));
            this._isOwner = true;
            failed = false;
        }
        finally
        {
            if (failed)
            {
                this.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Takes the same steps as the one-argument constructor, except that the caller supplies the
    /// ownership flag instead of it being forced to true.
    /// </summary>
    public unsafe OCMDataStd_TickRetrievalDriver(void* handle, [MarshalAs(UnmanagedType.U1)] global::System.Boolean isOwner)
        : base(((OCDummy)(null)))
    {
        global::System.Boolean failed = true;
        try
        {
            global::Handle_MDataStd_TickRetrievalDriver* allocated = ((global::Handle_MDataStd_TickRetrievalDriver*)(global::Module1.azgq(8)));
            global::System.Boolean allocFailed = true;
            global::Handle_MDataStd_TickRetrievalDriver* result;
            global::Handle_MDataStd_TickRetrievalDriver* newHandle;
            try
            {
                if (allocated != null)
                {
                    *((global::Handle_Standard_Transient*)(allocated)) = *((global::Handle_Standard_Transient*)(handle));
                    global::Module1.azgo(((global::Handle_Standard_Transient*)(allocated)));
                    result = allocated;
                }
                else
                {
                    result = null;
                }
                newHandle = result;
                allocFailed = false;
            }
            finally
            {
                if (allocFailed)
                {
                    global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.zsk)), allocated);
                }
            }
            this.NativeHandle = ((void*)(newHandle));
            this._isOwner = isOwner;
            failed = false;
        }
        finally
        {
            if (failed)
            {
                this.Dispose(true);
            }
        }
    }
    /// <summary>
    /// Creates no slot: the dummy goes to the base constructor and NativeHandle stays null.
    /// </summary>
    public unsafe OCMDataStd_TickRetrievalDriver(OCDummy dummy)
        : base(dummy)
    {
        global::System.Boolean failed = true;
        try
        {
            this.NativeHandle = ((void*)(null));
            failed = false;
        }
        finally
        {
            if (failed)
            {
                this.Dispose(true);
            }
        }
    }
    /// <summary>
    ///Gets the underlying native pointer.
    ///</summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public new unsafe global::Handle_MDataStd_TickRetrievalDriver* GetHandle()
    {
        // Casts without checking, so the result is null for a dummy-built wrapper or after a null
        // allocation.
        global::Handle_MDataStd_TickRetrievalDriver* nativePointer = ((global::Handle_MDataStd_TickRetrievalDriver*)(this.NativeHandle));
        return nativePointer;
    }
  }
}
