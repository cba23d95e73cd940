/*
 * Holds a StepBasic_Effectivity handle for managed callers in NativeHandle, with OCMMgt_TShared as
 * base. Each pointer constructor builds its own 8-byte handle slot from the caller's handle. The
 * two differ only in whether _isOwner is forced to true or taken from isOwner. The OCDummy
 * constructor leaves NativeHandle null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public class OCStepBasic_Effectivity : OCMMgt_TShared
{
	public unsafe OCStepBasic_Effectivity(void* handle) : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_Effectivity* @this = (Handle_StepBasic_Effectivity*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_Effectivity* autoHandle;
			try
			{
				Handle_StepBasic_Effectivity* tmpDowncast;
if (@this != null)
			{
				*(long*)@this = *(long*)handle;
				// cwnp runs on the slot only after the 64-bit value is in place, and it receives
				// the slot as a Handle_Standard_Transient pointer.
				Module1.cwnp((Handle_Standard_Transient*)@this);
				tmpDowncast = @this;
			}
			else
			{
				tmpDowncast = null;
			}
				autoHandle = tmpDowncast;
				failed = true;
			}
			finally
			{
				if (!failed)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), @this);
				}
			}
NativeHandle = autoHandle;
			_isOwner = true;
			_Success = true;
		}
		finally
		{
			// The outer finally calls base.Dispose(true) when the try body throws before _Success
			// is set, for example right after the inner finally has run its unwind call.
			if (!_Success)
			{
				base.Dispose(true);
			}
		}
	}

    /// <summary>
    /// Passing isOwner as false keeps the same copy and Module1.cwnp call; only the recorded
    /// ownership changes.
    /// </summary>
    public unsafe OCStepBasic_Effectivity(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_Effectivity* @this = (Handle_StepBasic_Effectivity*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_Effectivity* autoHandle;
			try
			{
				Handle_StepBasic_Effectivity* tmpDowncast;
if (@this != null)
			{
				*(long*)@this = *(long*)handle;
				Module1.cwnp((Handle_Standard_Transient*)@this);
				tmpDowncast = @this;
			}
			else
			{
				tmpDowncast = null;
			}
				autoHandle = tmpDowncast;
				failed = true;
			}
			finally
			{
				if (!failed)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), @this);
				}
			}
NativeHandle = autoHandle;
			_isOwner = isOwner;
			_Success = true;
		}
		finally
		{
			if (!_Success)
			{
                base.Dispose(true);
            }
        }
    }
    
    
    public unsafe OCStepBasic_Effectivity(OCDummy dummy) 
		: base(dummy)
	{
		bool _Success = false;
		try
		{
			NativeHandle = null;
			_Success = true;
		}
		finally
		{
			if (!_Success)
			{
				base.Dispose(true);
			}
		}
	}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_Effectivity* GetHandle()
    {
        Handle_StepBasic_Effectivity* ptr = (Handle_StepBasic_Effectivity*)((void*)NativeHandle);
        return ptr;
    }
}
}
