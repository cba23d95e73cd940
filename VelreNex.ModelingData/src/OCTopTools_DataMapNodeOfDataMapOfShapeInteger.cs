/*
 * Wraps a Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger as an OCTCollection_MapNode. The
 * pointer constructors copy the handle value into a block of their own through CopyHandle; the
 * block is 8 bytes and is passed to Module1.Handle_Standard_Transient_BeginScope. The wrapper
 * stores only that block. GetHandle returns the block, not the original pointer.
 */
namespace VelreNex;

public class OCTopTools_DataMapNodeOfDataMapOfShapeInteger : OCTCollection_MapNode
{

    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeInteger(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // Assigns the copy, not handle. If OperatorNew returned null, NativeHandle is null as
            // well.
            NativeHandle = CopyHandle(handle);
            _isOwner = true;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeInteger(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // isOwner affects only _isOwner; CopyHandle still runs.
            NativeHandle = CopyHandle(handle);
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            // The finally block disposes the base part if the copy or the assignments threw.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Allocates nothing and leaves NativeHandle null.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeInteger(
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
    public unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* GetHandle()
    {
        // Yields the copied block, or null for the dummy form or a null allocation.
        global::Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* __retVal = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger*)NativeHandle;
        return __retVal;
    }

    private static unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* CopyHandle(void* handle)
    {
        global::Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger* __copy = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger*)global::Module1.OperatorNew(8ul);
        bool __copied = false;
        try
        {
            // When the allocation is null, handle is never read, and the method returns null.
            if (__copy != null)
            {
                *__copy = *(global::Handle_TopTools_DataMapNodeOfDataMapOfShapeInteger*)handle;
                // Called only on the filled copy.
                global::Module1.Handle_Standard_Transient_BeginScope((global::Handle_Standard_Transient*)__copy);
            }
            __copied = true;
        }
        finally
        {
            // Releases the block with Module1.OperatorDelete when reading through handle threw
            // before __copied was set.
            if (!__copied) global::Module1.OperatorDelete(__copy);
        }
        return __copy;
    }
    #endregion
}
