/*
 * Wraps a native TopTools_DataMapOfShapeSequenceOfShape pointer in an OCTCollection_BasicMap
 * subclass. The pointer is stored exactly as passed, with no copy. GetHandle casts it back to the
 * concrete native type.
 */
namespace VelreNex;

public class OCTopTools_DataMapOfShapeSequenceOfShape : OCTCollection_BasicMap
{

    /// <summary>
    /// Stores handle directly and sets _isOwner to true.
    /// </summary>
    public unsafe OCTopTools_DataMapOfShapeSequenceOfShape(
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
            // If either assignment threw, the guard stays false and base.Dispose(true) releases
            // the partly built wrapper.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Ownership is taken from isOwner, which is marshalled as a one-byte boolean; the pointer is
    /// still stored uncopied.
    /// </summary>
    public unsafe OCTopTools_DataMapOfShapeSequenceOfShape(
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
    /// Creates a wrapper with a null NativeHandle and leaves _isOwner as the base set it.
    /// </summary>
    public unsafe OCTopTools_DataMapOfShapeSequenceOfShape(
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
    public unsafe global::TopTools_DataMapOfShapeSequenceOfShape* GetHandle()
    {
        // Unchecked cast; it yields null for a wrapper built from OCDummy.
        global::TopTools_DataMapOfShapeSequenceOfShape* __retVal = (global::TopTools_DataMapOfShapeSequenceOfShape*)NativeHandle;
        return __retVal;
    }
    #endregion
}
