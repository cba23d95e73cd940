/*
 * Wraps a native pointer to a TopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape in a managed
 * object derived from OCTCollection_BasicMapIterator. The pointer is stored as passed and is not
 * copied. GetHandle casts it back to the typed native pointer for interop callers.
 */
namespace VelreNex;

public class OCTopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape : OCTCollection_BasicMapIterator
{

    /// <summary>
    /// Stores the caller's pointer directly and marks this wrapper as its owner by setting _isOwner
    /// to true.
    /// </summary>
    public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape(
        void* handle
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            NativeHandle = handle;
            _isOwner = true;
            __success = true;
        }
        finally
        {
            // __success is still false only if an assignment above threw, so base.Dispose(true)
            // releases the partly built object before the exception leaves.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Works like the one-argument form, except that the caller chooses ownership; isOwner is
    /// marshalled as a one-byte boolean.
    /// </summary>
    public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape(
        void* handle,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner
    ) : base((OCDummy)null)
    {
        bool __success = false;
        try
        {
            NativeHandle = handle;
            _isOwner = isOwner;
            __success = true;
        }
        finally
        {
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Builds an empty wrapper whose NativeHandle is null; _isOwner keeps whatever value the base
    /// constructor gave it.
    /// </summary>
    public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape(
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
    public unsafe global::TopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape* GetHandle()
    {
        // This is a plain cast with no check, so a wrapper built through the OCDummy constructor
        // returns null.
        global::TopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape* __retVal = (global::TopTools_DataMapIteratorOfDataMapOfShapeSequenceOfShape*)NativeHandle;
        return __retVal;
    }
    #endregion
}
