/*
 * Wraps a native StepDimTol_AngularityTolerance handle, sitting under
 * OCStepDimTol_GeometricToleranceWithDatumReference and OCStepDimTol_GeometricTolerance. Each of
 * those bases is built through its dummy constructor, which sets NativeHandle to null, so only
 * this class allocates a slot. That slot holds a copy of the caller's 8-byte handle value and is
 * passed to Module1.BeginScope. GetHandle returns it typed.
 */
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
namespace VelreNex {
public class OCStepDimTol_AngularityTolerance : OCStepDimTol_GeometricToleranceWithDatumReference
{
    /// <summary>
    /// Building from a handle runs GeometricTolerance(dummy), then
    /// GeometricToleranceWithDatumReference(dummy), each clearing NativeHandle, before this body
    /// fills it once.
    /// </summary>
    public unsafe OCStepDimTol_AngularityTolerance(void* handle) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            Handle_StepDimTol_AngularityTolerance* copy = (Handle_StepDimTol_AngularityTolerance*)Module1.OperatorNew(8ul);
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
            _isOwner = true;
            success = true;
        }
        finally
        {
            // Reached only when something above threw; the base disposal runs before the exception
            // propagates.
            if (!success)
                base.Dispose(true);
        }
    }

    /// <summary>
    /// Differs from the one-argument constructor only by taking the ownership flag from isOwner.
    /// </summary>
    public unsafe OCStepDimTol_AngularityTolerance(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // it is a WRAPPER
            Handle_StepDimTol_AngularityTolerance* copy = (Handle_StepDimTol_AngularityTolerance*)Module1.OperatorNew(8ul);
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
    /// Passes the dummy up the chain so no layer allocates; NativeHandle ends as null.
    /// </summary>
    public unsafe OCStepDimTol_AngularityTolerance(OCDummy dummy) : base(dummy)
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

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepDimTol_AngularityTolerance* GetHandle()
    {
        return (Handle_StepDimTol_AngularityTolerance*)NativeHandle;
    }
}
}
