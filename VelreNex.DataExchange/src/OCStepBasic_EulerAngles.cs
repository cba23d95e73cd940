/*
 * Exposes a StepBasic_EulerAngles handle to managed code through NativeHandle on an OCMMgt_TShared
 * base. Each pointer constructor takes an 8-byte slot from Module1.cwns, copies the 64-bit value
 * at handle into it and passes it to Module1.cwnp before storing it. The OCDummy constructor
 * stores null instead. Ownership is true, or the caller's isOwner, depending on the constructor.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public class OCStepBasic_EulerAngles : OCMMgt_TShared
{
	public unsafe OCStepBasic_EulerAngles(void* handle) : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_EulerAngles* @this = (Handle_StepBasic_EulerAngles*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_EulerAngles* autoHandle;
			try
			{
				Handle_StepBasic_EulerAngles* tmpDowncast;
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
// NativeHandle is assigned only after both inner steps finish, so it never holds a slot that the
// unwind path has handed to Module1.avnj.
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

    public unsafe OCStepBasic_EulerAngles(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        : base((OCDummy)null)
	{
		bool _Success = false;
		try
		{
			Handle_StepBasic_EulerAngles* @this = (Handle_StepBasic_EulerAngles*)(Module1.cwns(8uL));
			bool failed = false;
			Handle_StepBasic_EulerAngles* autoHandle;
			try
			{
				Handle_StepBasic_EulerAngles* tmpDowncast;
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
    /// The base is given the caller's dummy here, while the pointer constructors pass a null
    /// OCDummy.
    /// </summary>
    public unsafe OCStepBasic_EulerAngles(OCDummy dummy) 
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
    /// The cast only retypes NativeHandle; whatever it holds, including null, comes back unchanged.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_StepBasic_EulerAngles* GetHandle()
    {
        Handle_StepBasic_EulerAngles* ptr = (Handle_StepBasic_EulerAngles*)((void*)NativeHandle);
        return ptr;
    }
}
}
