/*
 * Wraps a StepBasic_ExternalSource handle for managed callers, keeping it in NativeHandle on an
 * OCMMgt_TShared base. Construction from a pointer runs in two nested try blocks. The inner one
 * builds and registers a new 8-byte slot, and passes it to Module1.avnj if anything throws. The
 * outer one calls base.Dispose(true) if the constructor does not finish.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public class OCStepBasic_ExternalSource : OCMMgt_TShared
{
	/// <summary>
	/// Ownership is set to true unconditionally; the two-argument constructor takes it from the
	/// caller instead.
	/// </summary>
	public unsafe OCStepBasic_ExternalSource(void* handle) : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_ExternalSource* @this = (Handle_StepBasic_ExternalSource*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_ExternalSource* autoHandle;
			try
			{
				Handle_StepBasic_ExternalSource* tmpDowncast;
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
				// autoHandle carries the slot, or null, out of the inner try so it can be stored
				// after the finally has run.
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

    public unsafe OCStepBasic_ExternalSource(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_ExternalSource* @this = (Handle_StepBasic_ExternalSource*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_ExternalSource* autoHandle;
			try
			{
				Handle_StepBasic_ExternalSource* tmpDowncast;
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
    /// Leaves the wrapper with a null NativeHandle and makes no call to Module1.
    /// </summary>
    public unsafe OCStepBasic_ExternalSource(OCDummy dummy) 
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
    public unsafe Handle_StepBasic_ExternalSource* GetHandle()
    {
        Handle_StepBasic_ExternalSource* ptr = (Handle_StepBasic_ExternalSource*)((void*)NativeHandle);
        return ptr;
    }
}
}
