/*
 * Wraps a Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape as an OCTCollection_MapNode. The
 * caller's pointer is never kept directly: CopyHandle copies the handle value into a newly
 * allocated 8-byte block. It then hands that block to
 * Module1.Handle_Standard_Transient_BeginScope, and the wrapper stores the block's address.
 * GetHandle gives back that copy.
 */
namespace VelreNex;

public class OCTopTools_DataMapNodeOfDataMapOfIntegerShape : OCTCollection_MapNode
{

    public unsafe OCTopTools_DataMapNodeOfDataMapOfIntegerShape(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // Stores the copy's address, so later changes to the caller's handle memory do not
            // reach this wrapper. A null allocation leaves NativeHandle null.
            NativeHandle = CopyHandle(handle);
            _isOwner = true;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    public unsafe OCTopTools_DataMapNodeOfDataMapOfIntegerShape(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // Ownership follows isOwner, but the copy is made in either case.
            NativeHandle = CopyHandle(handle);
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            // Disposes the base part if CopyHandle or the assignments threw, so no half-built
            // wrapper survives.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// No copy is made here; NativeHandle stays null until something else sets it.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfIntegerShape(
        OCDummy dummy
    ) : base(dummy)
    {
        bool __success = false;
        try
        {
            NativeHandle = null;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    #region Helper Methods
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* GetHandle()
    {
        global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* __retVal = (global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape*)NativeHandle;
        return __retVal;
    }

    private static unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* CopyHandle(void* handle)
    {
        // Asks Module1.OperatorNew for 8 bytes to hold the single handle value.
        global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape* __copy = (global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape*)global::Module1.OperatorNew(8ul);
        bool __copied = false;
        try
        {
            // When the allocation gave null, handle is not read, and null is returned.
            if (__copy != null)
            {
                *__copy = *(global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerShape*)handle;
                // Is called on the filled copy, never on the caller's handle.
                global::Module1.Handle_Standard_Transient_BeginScope((global::Handle_Standard_Transient*)__copy);
            }
            __copied = true;
        }
        finally
        {
            // Frees the fresh block only when the copy failed part way, so a throwing dereference
            // does not leak it.
            if (!__copied) global::Module1.OperatorDelete(__copy);
        }
        return __copy;
    }
    #endregion
}
