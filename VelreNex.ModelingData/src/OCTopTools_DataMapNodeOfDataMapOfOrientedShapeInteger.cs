/*
 * Wraps a Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger as an OCTCollection_MapNode.
 * Each pointer constructor stores its own copy of the handle instead of the pointer it was given.
 * CopyHandle allocates 8 bytes, copies the handle value in, and passes the block to
 * Module1.Handle_Standard_Transient_BeginScope. GetHandle exposes that block.
 */
namespace VelreNex;

public class OCTopTools_DataMapNodeOfDataMapOfOrientedShapeInteger : OCTCollection_MapNode
{

    public unsafe OCTopTools_DataMapNodeOfDataMapOfOrientedShapeInteger(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // NativeHandle becomes the newly allocated copy rather than handle. If the allocation
            // returned null, it becomes null.
            NativeHandle = CopyHandle(handle);
            _isOwner = true;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Same as the one-argument form, except that ownership comes from isOwner; the handle is still
    /// copied when isOwner is false.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfOrientedShapeInteger(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            NativeHandle = CopyHandle(handle);
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            // Runs base.Dispose(true) when CopyHandle or a field assignment threw before __success
            // was set.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// The dummy form allocates nothing and sets NativeHandle to null.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfOrientedShapeInteger(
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
    public unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* GetHandle()
    {
        // Returns the private copy, or null when the wrapper came from the dummy constructor or
        // the allocation failed.
        global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* __retVal = (global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger*)NativeHandle;
        return __retVal;
    }

    private static unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* CopyHandle(void* handle)
    {
        global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger* __copy = (global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger*)global::Module1.OperatorNew(8ul);
        bool __copied = false;
        try
        {
            // A null block means handle is never dereferenced and null is returned as the result.
            if (__copy != null)
            {
                *__copy = *(global::Handle_TopTools_DataMapNodeOfDataMapOfOrientedShapeInteger*)handle;
                // Is applied to the new block after the value has been written into it.
                global::Module1.Handle_Standard_Transient_BeginScope((global::Handle_Standard_Transient*)__copy);
            }
            __copied = true;
        }
        finally
        {
            // Only a throw between allocation and the end of the copy leaves __copied false, and
            // on that path the block is released with Module1.OperatorDelete.
            if (!__copied) global::Module1.OperatorDelete(__copy);
        }
        return __copy;
    }
    #endregion
}
