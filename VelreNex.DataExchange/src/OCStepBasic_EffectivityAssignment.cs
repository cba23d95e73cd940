/*
 * Wraps a StepBasic_EffectivityAssignment handle, stored in NativeHandle, as an OCMMgt_TShared
 * subclass. A pointer constructor fills a new 8-byte slot from the caller's handle and hands it to
 * Module1.cwnp, and only then publishes the slot and ownership. A failure on the way triggers two
 * layers of cleanup. GetHandle returns the slot retyped, with no check.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public class OCStepBasic_EffectivityAssignment : OCMMgt_TShared
{
	public unsafe OCStepBasic_EffectivityAssignment(void* handle) : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_EffectivityAssignment* @this = (Handle_StepBasic_EffectivityAssignment*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_EffectivityAssignment* autoHandle;
			try
			{
				Handle_StepBasic_EffectivityAssignment* tmpDowncast;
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
				// failed = true marks success. With it set, the inner finally skips
				// ___CxxCallUnwindDelDtor, so the slot is kept rather than passed to Module1.avnj.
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
			if (!_Success)
			{
				base.Dispose(true);
			}
		}
	}

    public unsafe OCStepBasic_EffectivityAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_EffectivityAssignment* @this = (Handle_StepBasic_EffectivityAssignment*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_EffectivityAssignment* autoHandle;
			try
			{
				Handle_StepBasic_EffectivityAssignment* tmpDowncast;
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
    
    
    /// <summary>
    /// With an OCDummy, the base gets the dummy instead of null. NativeHandle stays null, and
    /// _isOwner is not touched here.
    /// </summary>
    public unsafe OCStepBasic_EffectivityAssignment(OCDummy dummy) 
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

    /// <summary>
    /// GetHandle does no null check. After the OCDummy constructor, or when cwns returned null, it
    /// returns null.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_EffectivityAssignment* GetHandle()
    {
        Handle_StepBasic_EffectivityAssignment* ptr = (Handle_StepBasic_EffectivityAssignment*)((void*)NativeHandle);
        return ptr;
    }
}
}
