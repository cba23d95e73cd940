/*
 * Wraps a StepBasic_ExternallyDefinedItem handle as an OCMMgt_TShared subclass, with NativeHandle
 * as the shared state. Both pointer constructors copy the caller's 64-bit handle value into a new
 * slot from Module1.cwns, pass it to Module1.cwnp and set _isOwner. GetHandle reads that slot back
 * typed. Built from an OCDummy, the wrapper has a null handle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public class OCStepBasic_ExternallyDefinedItem : OCMMgt_TShared
{
	public unsafe OCStepBasic_ExternallyDefinedItem(void* handle) : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			// The 8 bytes requested here match the 8 bytes moved by the single long copy, so the
			// slot holds exactly one handle value.
			Handle_StepBasic_ExternallyDefinedItem* @this = (Handle_StepBasic_ExternallyDefinedItem*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_ExternallyDefinedItem* autoHandle;
			try
			{
				Handle_StepBasic_ExternallyDefinedItem* tmpDowncast;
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

    /// <summary>
    /// Same steps as the one-argument constructor; only the last assignment differs, taking
    /// _isOwner from isOwner.
    /// </summary>
    public unsafe OCStepBasic_ExternallyDefinedItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_ExternallyDefinedItem* @this = (Handle_StepBasic_ExternallyDefinedItem*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_ExternallyDefinedItem* autoHandle;
			try
			{
				Handle_StepBasic_ExternallyDefinedItem* tmpDowncast;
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
			// Reached only if the try body threw, since setting _Success is its last statement.
			// The half-built object then goes to base.Dispose(true).
			if (!_Success)
			{
                base.Dispose(true);
            }
        }
    }
    
    
    public unsafe OCStepBasic_ExternallyDefinedItem(OCDummy dummy) 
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
    public unsafe Handle_StepBasic_ExternallyDefinedItem* GetHandle()
    {
        Handle_StepBasic_ExternallyDefinedItem* ptr = (Handle_StepBasic_ExternallyDefinedItem*)((void*)NativeHandle);
        return ptr;
    }
}
}
