/*
 * Wraps a native StepBasic_WeekOfYearAndDayDate handle under OCStepBasic_Date. The base is
 * constructed with a dummy, so NativeHandle is set here to a new 8-byte slot holding a copy of the
 * caller's handle value. That slot is registered with Module1.BeginScope before being stored.
 * Nested finally blocks ensure a failed copy frees the slot and a failed constructor disposes the
 * base.
 */
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
namespace VelreNex {
public class OCStepBasic_WeekOfYearAndDayDate : OCStepBasic_Date
{
    /// <summary>
    /// Reads the first 8 bytes at handle, so handle must be a valid, non-null pointer; ownership of
    /// the new slot is always taken.
    /// </summary>
    public unsafe OCStepBasic_WeekOfYearAndDayDate(void* handle) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            Handle_StepBasic_WeekOfYearAndDayDate* copy = (Handle_StepBasic_WeekOfYearAndDayDate*)Module1.OperatorNew(8ul);
            bool copied = false;
            try
            {
                // A null slot from OperatorNew skips both the copy and BeginScope but still counts
                // as copied.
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
            // This runs only after the inner try has completed, so a slot freed by the inner
            // finally is never published.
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

    public unsafe OCStepBasic_WeekOfYearAndDayDate(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // it is a WRAPPER
            Handle_StepBasic_WeekOfYearAndDayDate* copy = (Handle_StepBasic_WeekOfYearAndDayDate*)Module1.OperatorNew(8ul);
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
    /// The dummy is forwarded to OCStepBasic_Date and NativeHandle is cleared; no native memory is
    /// allocated.
    /// </summary>
    public unsafe OCStepBasic_WeekOfYearAndDayDate(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_StepBasic_WeekOfYearAndDayDate* GetHandle()
    {
        return (Handle_StepBasic_WeekOfYearAndDayDate*)NativeHandle;
    }
}
}
