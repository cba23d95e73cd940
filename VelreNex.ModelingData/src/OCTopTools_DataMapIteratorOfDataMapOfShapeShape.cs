/*
 * Holds a native TopTools_DataMapIteratorOfDataMapOfShapeShape pointer inside an
 * OCTCollection_BasicMapIterator subclass. The pointer is kept as passed, without copying.
 * GetHandle returns it cast to the concrete native type.
 */
namespace VelreNex;

public class OCTopTools_DataMapIteratorOfDataMapOfShapeShape : OCTCollection_BasicMapIterator
{

    /// <summary>
    /// Keeps handle as NativeHandle and sets _isOwner to true, so this instance is recorded as the
    /// owner.
    /// </summary>
    public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeShape(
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
            // If storing the fields threw, the guard flag is still false, and the finally block
            // disposes the base part so nothing half-initialised is left behind.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// The caller decides whether the wrapper owns the pointer; the MarshalAs attribute sends the
    /// flag as a single byte.
    /// </summary>
    public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeShape(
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
    /// Creates a wrapper with no native object: NativeHandle is null, and ownership is left as the
    /// base set it.
    /// </summary>
    public unsafe OCTopTools_DataMapIteratorOfDataMapOfShapeShape(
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
    public unsafe global::TopTools_DataMapIteratorOfDataMapOfShapeShape* GetHandle()
    {
        // The cast performs no validation, so a dummy-built instance yields null here.
        global::TopTools_DataMapIteratorOfDataMapOfShapeShape* __retVal = (global::TopTools_DataMapIteratorOfDataMapOfShapeShape*)NativeHandle;
        return __retVal;
    }
    #endregion
}
