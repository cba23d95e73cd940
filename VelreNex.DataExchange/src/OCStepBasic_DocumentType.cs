/*
 * Wraps a StepBasic_DocumentType handle in a class derived from OCMMgt_TShared, with three
 * constructors and one accessor. The two pointer constructors put a new 8-byte handle slot in
 * NativeHandle, fill it from the caller's handle and record ownership. The OCDummy constructor
 * leaves NativeHandle null. GetHandle hands the slot back typed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public class OCStepBasic_DocumentType : OCMMgt_TShared
{
	public unsafe OCStepBasic_DocumentType(void* handle) : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			// Module1.cwns is asked for 8 bytes, the size of the single 64-bit value copied in
			// below.
			Handle_StepBasic_DocumentType* @this = (Handle_StepBasic_DocumentType*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_DocumentType* autoHandle;
			try
			{
				Handle_StepBasic_DocumentType* tmpDowncast;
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
				// Despite its name, failed turns true only after every step above has finished. If
				// anything throws first, the inner finally passes @this to Module1.avnj through
				// ___CxxCallUnwindDelDtor.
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
			// _Success is set last, so base.Dispose(true) runs only when an exception left the
			// constructor part-way.
			if (!_Success)
			{
				base.Dispose(true);
			}
		}
	}

    public unsafe OCStepBasic_DocumentType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_DocumentType* @this = (Handle_StepBasic_DocumentType*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_DocumentType* autoHandle;
			try
			{
				Handle_StepBasic_DocumentType* tmpDowncast;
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
    
    
    public unsafe OCStepBasic_DocumentType(OCDummy dummy) 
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
    public unsafe Handle_StepBasic_DocumentType* GetHandle()
    {
        Handle_StepBasic_DocumentType* ptr = (Handle_StepBasic_DocumentType*)((void*)NativeHandle);
        return ptr;
    }
}
}
