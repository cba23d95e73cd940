/*
 * Wraps a native StepBasic_UncertaintyMeasureWithUnit handle on top of
 * OCStepBasic_MeasureWithUnit, whose dummy constructor leaves NativeHandle for this class to fill.
 * Both handle constructors copy the handle value into a freshly allocated 8-byte slot, pass that
 * slot to Module1.BeginScope and keep it. They differ only in how _isOwner is set, and GetHandle
 * returns the slot typed.
 */
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
namespace VelreNex {
public class OCStepBasic_UncertaintyMeasureWithUnit : OCStepBasic_MeasureWithUnit
{
    public unsafe OCStepBasic_UncertaintyMeasureWithUnit(void* handle) : base((OCDummy)null)
    {
        // Stays false until every step has run, so an exception from allocation or copying makes
        // the finally call base.Dispose(true) first.
        bool success = false;
        try
        {
            Handle_StepBasic_UncertaintyMeasureWithUnit* copy = (Handle_StepBasic_UncertaintyMeasureWithUnit*)Module1.OperatorNew(8ul);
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
            // Assigned only after the inner block completes, so NativeHandle never points at a
            // slot that the inner finally has freed.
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
    /// Performs the same copy as the one-argument constructor; only the ownership flag comes from
    /// the caller instead of being forced to true.
    /// </summary>
    public unsafe OCStepBasic_UncertaintyMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // it is a WRAPPER
            Handle_StepBasic_UncertaintyMeasureWithUnit* copy = (Handle_StepBasic_UncertaintyMeasureWithUnit*)Module1.OperatorNew(8ul);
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
    /// Builds an empty wrapper: NativeHandle is null and GetHandle returns null.
    /// </summary>
    public unsafe OCStepBasic_UncertaintyMeasureWithUnit(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_StepBasic_UncertaintyMeasureWithUnit* GetHandle()
    {
        return (Handle_StepBasic_UncertaintyMeasureWithUnit*)NativeHandle;
    }
}
}
