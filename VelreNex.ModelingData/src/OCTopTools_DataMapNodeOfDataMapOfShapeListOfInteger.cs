/*
 * Wraps a Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger as an OCTCollection_MapNode.
 * Each pointer constructor makes a private copy of the handle value: CopyHandle allocates 8 bytes,
 * writes the value into them and passes the block to Module1.Handle_Standard_Transient_BeginScope.
 * The wrapper keeps that block, and GetHandle hands it out.
 */
namespace VelreNex;

public class OCTopTools_DataMapNodeOfDataMapOfShapeListOfInteger : OCTCollection_MapNode
{

    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeListOfInteger(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // Stores the copy's address instead of handle, and marks the wrapper as owner. A null
            // allocation gives a null NativeHandle.
            NativeHandle = CopyHandle(handle);
            _isOwner = true;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeListOfInteger(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            // Copies regardless of isOwner; the flag is stored as given.
            NativeHandle = CopyHandle(handle);
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            // If copying or assignment threw, base.Dispose(true) cleans up the partly built
            // object.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Sets NativeHandle to null without calling CopyHandle.
    /// </summary>
    public unsafe OCTopTools_DataMapNodeOfDataMapOfShapeListOfInteger(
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
    public unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* GetHandle()
    {
        // Returns the copy held by this wrapper, which is null for a dummy instance or a failed
        // allocation.
        global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* __retVal = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger*)NativeHandle;
        return __retVal;
    }

    private static unsafe global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* CopyHandle(void* handle)
    {
        global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger* __copy = (global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger*)global::Module1.OperatorNew(8ul);
        bool __copied = false;
        try
        {
            // A null result from OperatorNew bypasses the copy, so handle is not dereferenced.
            if (__copy != null)
            {
                *__copy = *(global::Handle_TopTools_DataMapNodeOfDataMapOfShapeListOfInteger*)handle;
                // Is applied after the value is in place, with the pointer cast to
                // Handle_Standard_Transient*.
                global::Module1.Handle_Standard_Transient_BeginScope((global::Handle_Standard_Transient*)__copy);
            }
            __copied = true;
        }
        finally
        {
            // On a throw while copying, the block is freed so the allocation is not lost.
            if (!__copied) global::Module1.OperatorDelete(__copy);
        }
        return __copy;
    }
    #endregion
}
