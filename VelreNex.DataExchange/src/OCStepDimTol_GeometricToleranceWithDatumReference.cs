/*
 * Wraps a native StepDimTol_GeometricToleranceWithDatumReference handle. It is a middle layer:
 * OCStepDimTol_GeometricTolerance is its base and OCStepDimTol_AngularityTolerance derives from
 * it. Its handle constructors build the base as a dummy, then allocate their own 8-byte slot, copy
 * the caller's handle value into it, pass it to Module1.BeginScope and store it in NativeHandle.
 * Its dummy constructor leaves NativeHandle null, so the derived class can fill it.
 */
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
namespace VelreNex {
public class OCStepDimTol_GeometricToleranceWithDatumReference : OCStepDimTol_GeometricTolerance
{
    /// <summary>
    /// Tracing construction from a handle: GeometricTolerance(dummy) clears NativeHandle, then this
    /// body allocates the slot, copies 8 bytes from handle and stores the slot with _isOwner true.
    /// </summary>
    public unsafe OCStepDimTol_GeometricToleranceWithDatumReference(void* handle) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            Handle_StepDimTol_GeometricToleranceWithDatumReference* copy = (Handle_StepDimTol_GeometricToleranceWithDatumReference*)Module1.OperatorNew(8ul);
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
                // Runs only if the copy or BeginScope threw, deleting the slot before the outer
                // finally disposes the base.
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
    /// Same steps as the one-argument constructor, with ownership taken from isOwner.
    /// </summary>
    public unsafe OCStepDimTol_GeometricToleranceWithDatumReference(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // it is a WRAPPER
            Handle_StepDimTol_GeometricToleranceWithDatumReference* copy = (Handle_StepDimTol_GeometricToleranceWithDatumReference*)Module1.OperatorNew(8ul);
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
    /// Used by OCStepDimTol_AngularityTolerance, so it allocates nothing and only clears
    /// NativeHandle.
    /// </summary>
    public unsafe OCStepDimTol_GeometricToleranceWithDatumReference(OCDummy dummy) : base(dummy)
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
    /// Returns null when the dummy constructor was used or OperatorNew returned null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepDimTol_GeometricToleranceWithDatumReference* GetHandle()
    {
        return (Handle_StepDimTol_GeometricToleranceWithDatumReference*)NativeHandle;
    }
}
}
