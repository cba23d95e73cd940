/*
 * Wraps a native StepDimTol_GeometricTolerance handle directly on OCMMgt_TShared, and is itself
 * the base of OCStepDimTol_GeometricToleranceWithDatumReference. A handle constructor allocates an
 * 8-byte slot, copies the caller's handle value into it, calls Module1.BeginScope on it and stores
 * it as NativeHandle. The dummy constructor instead leaves NativeHandle null, which is the path
 * derived classes use.
 */
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
namespace VelreNex {
public class OCStepDimTol_GeometricTolerance : OCMMgt_TShared
{
    /// <summary>
    /// handle must point to 8 readable bytes; this constructor always sets _isOwner to true.
    /// </summary>
    public unsafe OCStepDimTol_GeometricTolerance(void* handle) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            Handle_StepDimTol_GeometricTolerance* copy = (Handle_StepDimTol_GeometricTolerance*)Module1.OperatorNew(8ul);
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
                // Frees the slot when copying or BeginScope failed, so no allocation survives a
                // failed constructor.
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

    public unsafe OCStepDimTol_GeometricTolerance(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // it is a WRAPPER
            Handle_StepDimTol_GeometricTolerance* copy = (Handle_StepDimTol_GeometricTolerance*)Module1.OperatorNew(8ul);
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

    /// <summary>
    /// Derived classes call this constructor, so it must not allocate; it only clears NativeHandle
    /// so the derived constructor can set it.
    /// </summary>
    public unsafe OCStepDimTol_GeometricTolerance(OCDummy dummy) : base(dummy)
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
    /// This is a reinterpreting cast of NativeHandle, so it is null for a dummy-built wrapper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepDimTol_GeometricTolerance* GetHandle()
    {
        return (Handle_StepDimTol_GeometricTolerance*)NativeHandle;
    }
}
}
