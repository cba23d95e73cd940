/*
 * Holds a native TopTools_DataMapOfShapeShape pointer inside an OCTCollection_BasicMap subclass.
 * The given pointer is kept without copying. GetHandle returns it typed as the native map.
 */
namespace VelreNex;

public class OCTopTools_DataMapOfShapeShape : OCTCollection_BasicMap
{

    /// <summary>
    /// Keeps the caller's pointer as is and records this wrapper as its owner.
    /// </summary>
    public unsafe OCTopTools_DataMapOfShapeShape(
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
            // Disposes the base part when construction threw before __success became true.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// The caller sets ownership; passing false leaves _isOwner false for this wrapper.
    /// </summary>
    public unsafe OCTopTools_DataMapOfShapeShape(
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
    /// The dummy form stores no native pointer, so NativeHandle is null.
    /// </summary>
    public unsafe OCTopTools_DataMapOfShapeShape(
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
    public unsafe global::TopTools_DataMapOfShapeShape* GetHandle()
    {
        // No validation is done, so a dummy-built map returns null.
        global::TopTools_DataMapOfShapeShape* __retVal = (global::TopTools_DataMapOfShapeShape*)NativeHandle;
        return __retVal;
    }
    #endregion
}
