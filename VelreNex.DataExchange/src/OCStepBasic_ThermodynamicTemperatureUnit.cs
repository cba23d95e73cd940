/*
 * Wraps a native StepBasic_ThermodynamicTemperatureUnit handle. Each handle constructor allocates
 * its own 8-byte slot, copies the caller's handle value into it, passes the slot to
 * Module1.BeginScope and stores it in the inherited NativeHandle. The base is built through its
 * dummy constructor, so this class fills NativeHandle itself. If construction does not finish,
 * base.Dispose(true) undoes it.
 */
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
namespace VelreNex {
public class OCStepBasic_ThermodynamicTemperatureUnit : OCStepBasic_NamedUnit
{
    /// <summary>
    /// handle must point to at least 8 readable bytes, because its first 8 bytes are read as one
    /// long. For example, a handle slot holding value V yields a new slot that also holds V.
    /// </summary>
    public unsafe OCStepBasic_ThermodynamicTemperatureUnit(void* handle) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // If OperatorNew returns null, the copy and BeginScope are skipped but copied is still
            // set. Construction then completes with a null NativeHandle.
            Handle_StepBasic_ThermodynamicTemperatureUnit* copy = (Handle_StepBasic_ThermodynamicTemperatureUnit*)Module1.OperatorNew(8ul);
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
                // Runs only when the copy or BeginScope threw. It frees the slot before the
                // exception reaches the outer finally.
                if (!copied)
                    Module1.OperatorDelete(copy);
            }
            NativeHandle = copy;
            _isOwner = true;
            success = true;
        }
        finally
        {
            // success is set only as the last step, so any exception above triggers this base
            // cleanup before propagating.
            if (!success)
                base.Dispose(true);
        }
    }

    public unsafe OCStepBasic_ThermodynamicTemperatureUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
        bool success = false;
        try
        {
            // it is a WRAPPER
            Handle_StepBasic_ThermodynamicTemperatureUnit* copy = (Handle_StepBasic_ThermodynamicTemperatureUnit*)Module1.OperatorNew(8ul);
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

    public unsafe OCStepBasic_ThermodynamicTemperatureUnit(OCDummy dummy) : base(dummy)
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
    public unsafe Handle_StepBasic_ThermodynamicTemperatureUnit* GetHandle()
    {
        return (Handle_StepBasic_ThermodynamicTemperatureUnit*)NativeHandle;
    }
}
}
