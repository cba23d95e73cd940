/*
 * Wraps a native StepBasic_VersionedActionRequest handle directly on top of OCMMgt_TShared. A
 * handle constructor builds the base as a dummy, then allocates an 8-byte slot, copies the
 * caller's 8-byte handle value into it and calls Module1.BeginScope on it. The slot becomes
 * NativeHandle. Failure at any point frees the slot or disposes the base, so a half-built wrapper
 * is not left holding memory.
 */
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
namespace VelreNex {
public class OCStepBasic_VersionedActionRequest : OCMMgt_TShared
{
    public unsafe OCStepBasic_VersionedActionRequest(void* handle) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // The slot size matches the single long copied from handle, so handle has to point to
            // at least 8 readable bytes.
            Handle_StepBasic_VersionedActionRequest* copy = (Handle_StepBasic_VersionedActionRequest*)Module1.OperatorNew(8ul);
            bool copied = false;
            try
            {
                if (copy != null)
                {
                    *(long*)copy = *(long*)handle;
                    Module1.BeginScope((Handle_Standard_Transient*)copy);
                }
                copied = true;
            }
            finally
            {
                // If the copy or BeginScope throws, copied is still false here and the slot is
                // deleted before the exception moves on.
                if (!copied)
                    Module1.OperatorDelete(copy);
            }
            NativeHandle = copy;
            _isOwner = true;
            success = true;
        }
        finally
        {
            if (!success)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Same slot copy as above; the caller decides through isOwner whether this wrapper owns it.
    /// </summary>
    public unsafe OCStepBasic_VersionedActionRequest(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // it is a WRAPPER
            Handle_StepBasic_VersionedActionRequest* copy = (Handle_StepBasic_VersionedActionRequest*)Module1.OperatorNew(8ul);
            bool copied = false;
            try
            {
                if (copy != null)
                {
                    *(long*)copy = *(long*)handle;
                    Module1.BeginScope((Handle_Standard_Transient*)copy);
                }
                copied = true;
            }
            finally
            {
                if (!copied)
                    Module1.OperatorDelete(copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
            success = true;
        }
        finally
        {
            if (!success)
                base.Dispose(true);
        }
    }

    public unsafe OCStepBasic_VersionedActionRequest(OCDummy dummy) : base(dummy)
    {
        bool success = false;
        try
        {
            NativeHandle = null;
            success = true;
        }
        finally
        {
            if (!success)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Returns the allocated slot typed. It is null after the dummy constructor or when OperatorNew
    /// returned null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_VersionedActionRequest* GetHandle()
    {
        return (Handle_StepBasic_VersionedActionRequest*)NativeHandle;
    }
}
}
