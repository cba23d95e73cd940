/*
 * Wraps a Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape as an OCTCollection_MapNode.
 * The wrapper never stores the pointer it was given. CopyHandle allocates an 8-byte block, copies
 * the handle value into it and calls Module1.Handle_Standard_Transient_BeginScope on the block.
 * NativeHandle and GetHandle both refer to that block afterwards.
 */
namespace VelreNex;

public class OCTopTools_DataMapNodeOfDataMapOfOrientedShapeShape : OCTCollection_MapNode
{

    public unsafe OCTopTools_DataMapNodeOfDataMapOfOrientedShapeShape(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // Keeps the copy's address, and sets _isOwner to true, so the wrapper is recorded as
            // owner of the copy.
            NativeHandle = CopyHandle(handle);
            _isOwner = true;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    public unsafe OCTopTools_DataMapNodeOfDataMapOfOrientedShapeShape(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // Copies even with isOwner false; the flag only sets _isOwner.
            NativeHandle = CopyHandle(handle);
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            // If copying threw, the base part is disposed before the exception leaves the
            // constructor.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Produces an empty wrapper: no allocation happens, and NativeHandle is null.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfOrientedShapeShape(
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
    public unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* GetHandle()
    {
        global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* __retVal = (global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape*)NativeHandle;
        return __retVal;
    }

    private static unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* CopyHandle(void* handle)
    {
        // Requests 8 bytes from Module1.OperatorNew to hold the handle value.
        global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape* __copy = (global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape*)global::Module1.OperatorNew(8ul);
        bool __copied = false;
        try
        {
            // Skips the copy when the allocation returned null, so null flows back to the
            // constructor.
            if (__copy != null)
            {
                *__copy = *(global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeShape*)handle;
                // Receives the copied handle, cast to Handle_Standard_Transient*.
                global::Module1.Handle_Standard_Transient_BeginScope((global::Handle_Standard_Transient*)__copy);
            }
            __copied = true;
        }
        finally
        {
            // Frees the block if the dereference of handle threw, so a failed copy does not leak
            // memory.
            if (!__copied) global::Module1.OperatorDelete(__copy);
        }
        return __copy;
    }
    #endregion
}
