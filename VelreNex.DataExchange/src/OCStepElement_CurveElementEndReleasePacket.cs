/*
 * Wraps a native Handle_StepElement_CurveElementEndReleasePacket under OCMMgt_TShared. The pointer
 * constructors do not keep the caller's pointer. Instead they take a new 8-byte block from cwns,
 * copy one long from handle into it, pass the block to cwnp, and keep it as NativeHandle with the
 * ownership flag. GetHandle returns that block typed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe class OCStepElement_CurveElementEndReleasePacket : OCMMgt_TShared
{
	/// <summary>
	/// Example: after new OCStepElement_CurveElementEndReleasePacket(p), GetHandle() returns the
	/// new block, not p, though its first long equals *p as read at construction time.
	/// </summary>
	public OCStepElement_CurveElementEndReleasePacket(void* handle)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_CurveElementEndReleasePacket* ptr = (global::Handle_StepElement_CurveElementEndReleasePacket*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_CurveElementEndReleasePacket* ptr2;
			try
			{
				if (ptr != null)
				{
					*(long*)ptr = *(long*)handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*)ptr);
					ptr2 = ptr;
				}
				else
				{
					ptr2 = null;
				}
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), ptr);
				}
			}
			// Assigned only after the inner try completed, so NativeHandle is not set to a block
			// whose setup threw.
			NativeHandle = ptr2;
			_isOwner = true;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	public OCStepElement_CurveElementEndReleasePacket(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_CurveElementEndReleasePacket* ptr = (global::Handle_StepElement_CurveElementEndReleasePacket*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_CurveElementEndReleasePacket* ptr2;
			try
			{
				if (ptr != null)
				{
					*(long*)ptr = *(long*)handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*)ptr);
					ptr2 = ptr;
				}
				else
				{
					ptr2 = null;
				}
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), ptr);
				}
			}
			NativeHandle = ptr2;
			_isOwner = isOwner;
			flag = true;
		}
		finally
		{
			// flag stays false if anything above threw, and base.Dispose(true) then runs before
			// the exception leaves the constructor.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	/// <summary>
	/// Forwards the dummy to OCMMgt_TShared and allocates nothing, so NativeHandle stays null.
	/// </summary>
	public OCStepElement_CurveElementEndReleasePacket(OCDummy dummy)
		: base(dummy)
	{
		bool flag = false;
		try
		{
			NativeHandle = null;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::Handle_StepElement_CurveElementEndReleasePacket* GetHandle()
	{
		global::Handle_StepElement_CurveElementEndReleasePacket* nativeHandle = (global::Handle_StepElement_CurveElementEndReleasePacket*)NativeHandle;
		return nativeHandle;
	}
}
