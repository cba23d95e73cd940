/*
 * Wraps a Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape as an OCTCollection_MapNode. The
 * constructor does not store the caller's pointer directly. CopyHandle allocates an 8-byte block,
 * copies the handle value into it and calls Module1.Handle_Standard_Transient_BeginScope on it,
 * and the wrapper keeps that block. GetHandle returns the same copy.
 */
namespace VelreNex;

public class OCTopTools_DataMapNodeOfDataMapOfShapeListOfShape : OCTCollection_MapNode
{

    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeListOfShape(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // NativeHandle is the new copy. It is null if the allocation returned null.
            NativeHandle = CopyHandle(handle);
            _isOwner = true;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeListOfShape(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // The handle is copied whatever isOwner says; only _isOwner reflects the flag.
            NativeHandle = CopyHandle(handle);
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            // Disposes the base part if anything above threw before __success was set.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// No copy is made; NativeHandle is null.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeListOfShape(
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
    public unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape* GetHandle()
    {
        global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape* __retVal = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape*)NativeHandle;
        return __retVal;
    }

    private static unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape* CopyHandle(void* handle)
    {
        // Allocates 8 bytes through Module1.OperatorNew for the one handle value.
        global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape* __copy = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape*)global::Module1.OperatorNew(8ul);
        bool __copied = false;
        try
        {
            // Skips the copy on a null allocation and returns null without reading handle.
            if (__copy != null)
            {
                *__copy = *(global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfShape*)handle;
                // Runs on the filled copy, not on the caller's handle.
                global::Module1.Handle_Standard_Transient_BeginScope((global::Handle_Standard_Transient*)__copy);
            }
            __copied = true;
        }
        finally
        {
            // If the dereference threw, the unfinished block is freed with Module1.OperatorDelete.
            if (!__copied) global::Module1.OperatorDelete(__copy);
        }
        return __copy;
    }
    #endregion
}
