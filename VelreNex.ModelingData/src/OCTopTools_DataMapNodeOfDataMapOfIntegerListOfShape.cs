/*
 * Wraps a Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape as an OCTCollection_MapNode.
 * Both pointer constructors store a private copy of the handle rather than the caller's pointer.
 * CopyHandle allocates an 8-byte block, copies the handle value into it and passes it to
 * Module1.Handle_Standard_Transient_BeginScope. NativeHandle and GetHandle then refer to that
 * block.
 */
namespace VelreNex;

public class OCTopTools_DataMapNodeOfDataMapOfIntegerListOfShape : OCTCollection_MapNode
{

    public unsafe OCTopTools_DataMapNodeOfDataMapOfIntegerListOfShape(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // NativeHandle gets the address of the new block, not handle itself. If the allocation
            // came back null, NativeHandle is null too.
            NativeHandle = CopyHandle(handle);
            _isOwner = true;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    public unsafe OCTopTools_DataMapNodeOfDataMapOfIntegerListOfShape(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // The handle is copied even when isOwner is false; the flag is recorded on the wrapper
            // but does not skip the copy.
            NativeHandle = CopyHandle(handle);
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Leaves NativeHandle null and does not call CopyHandle, so no block is allocated.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfIntegerListOfShape(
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
    public unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* GetHandle()
    {
        // Returns the copied block made by CopyHandle, or null for the dummy form or a failed
        // allocation.
        global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* __retVal = (global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape*)NativeHandle;
        return __retVal;
    }

    /// <summary>
    /// Allocates, fills and registers one handle copy. If the copy throws, it frees the block
    /// before the exception propagates.
    /// </summary>
    private static unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* CopyHandle(void* handle)
    {
        global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape* __copy = (global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape*)global::Module1.OperatorNew(8ul);
        bool __copied = false;
        try
        {
            // A null allocation skips both the copy and the dereference of handle, and the method
            // returns null.
            if (__copy != null)
            {
                *__copy = *(global::Handle_TopTools_DataMapNodeOfDataMapOfIntegerListOfShape*)handle;
                // Runs only after the block holds the copied value, and receives it cast to
                // Handle_Standard_Transient*.
                global::Module1.Handle_Standard_Transient_BeginScope((global::Handle_Standard_Transient*)__copy);
            }
            __copied = true;
        }
        finally
        {
            // If reading through handle threw, for example because handle is null, __copied is
            // still false and the block is freed with Module1.OperatorDelete.
            if (!__copied) global::Module1.OperatorDelete(__copy);
        }
        return __copy;
    }
    #endregion
}
