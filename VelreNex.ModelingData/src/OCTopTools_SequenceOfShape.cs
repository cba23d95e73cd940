/*
 * Wraps a native TopTools_SequenceOfShape pointer in an OCTCollection_BaseSequence subclass. The
 * pointer is stored as given, without copying. GetHandle returns it cast to the native sequence
 * type.
 */
namespace VelreNex;

public class OCTopTools_SequenceOfShape : OCTCollection_BaseSequence
{

    /// <summary>
    /// Stores handle unchanged and marks the wrapper as owner with _isOwner set to true.
    /// </summary>
    public unsafe OCTopTools_SequenceOfShape(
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
            // If the assignments threw, base.Dispose(true) runs so the half-constructed object is
            // released.
            if (!__success) base.Dispose(true);
        }
    }

    /// <summary>
    /// Same as above, but ownership follows isOwner, which is sent as a single byte.
    /// </summary>
    public unsafe OCTopTools_SequenceOfShape(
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
    /// Builds a sequence wrapper with no native object; NativeHandle is null.
    /// </summary>
    public unsafe OCTopTools_SequenceOfShape(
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
    public unsafe global::TopTools_SequenceOfShape* GetHandle()
    {
        // Plain cast of NativeHandle, giving null for a dummy instance.
        global::TopTools_SequenceOfShape* __retVal = (global::TopTools_SequenceOfShape*)NativeHandle;
        return __retVal;
    }
    #endregion
}
