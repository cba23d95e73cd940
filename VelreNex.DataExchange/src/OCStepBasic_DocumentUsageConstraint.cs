/*
 * Gives managed code a wrapper around a Handle_StepBasic_DocumentUsageConstraint slot kept in
 * NativeHandle. Both pointer constructors take the same path: get an 8-byte slot from
 * Module1.cwns, copy the caller's 64-bit value into it, pass it to Module1.cwnp, then store it and
 * set _isOwner. The OCDummy constructor skips all of that, and GetHandle only retypes whatever
 * NativeHandle holds.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public class OCStepBasic_DocumentUsageConstraint : OCMMgt_TShared
{
	/// <summary>
	/// handle is read as one 64-bit value, so it must point to at least 8 readable bytes. Only
	/// those 8 bytes are copied into the new slot.
	/// </summary>
	public unsafe OCStepBasic_DocumentUsageConstraint(void* handle) : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_DocumentUsageConstraint* @this = (Handle_StepBasic_DocumentUsageConstraint*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_DocumentUsageConstraint* autoHandle;
			try
			{
				Handle_StepBasic_DocumentUsageConstraint* tmpDowncast;
// When cwns returns null, the copy and the cwnp call are skipped and NativeHandle ends up null.
// _isOwner and _Success are still set just as on success.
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

    public unsafe OCStepBasic_DocumentUsageConstraint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_DocumentUsageConstraint* @this = (Handle_StepBasic_DocumentUsageConstraint*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_DocumentUsageConstraint* autoHandle;
			try
			{
				Handle_StepBasic_DocumentUsageConstraint* tmpDowncast;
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
    
    
    public unsafe OCStepBasic_DocumentUsageConstraint(OCDummy dummy) 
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
    public unsafe Handle_StepBasic_DocumentUsageConstraint* GetHandle()
    {
        Handle_StepBasic_DocumentUsageConstraint* ptr = (Handle_StepBasic_DocumentUsageConstraint*)((void*)NativeHandle);
        return ptr;
    }
}
}
