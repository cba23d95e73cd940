/*
 * Wraps a native Handle_StepElement_CurveElementSectionDefinition under OCMMgt_TShared and is the
 * base of OCStepElement_CurveElementSectionDerivedDefinitions. The two pointer constructors copy
 * the handle's first long into a fresh 8-byte block from cwns, pass that block to cwnp, and keep
 * it in NativeHandle. The OCDummy constructor leaves NativeHandle null for a subclass to set.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe class OCStepElement_CurveElementSectionDefinition : OCMMgt_TShared
{
	public OCStepElement_CurveElementSectionDefinition(void* handle)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			// cwns is asked for 8 bytes, the size of the one long copied from handle below.
			global::Handle_StepElement_CurveElementSectionDefinition* ptr = (global::Handle_StepElement_CurveElementSectionDefinition*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_CurveElementSectionDefinition* ptr2;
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
			_isOwner = true;
			flag = true;
		}
		finally
		{
			// flag stays false if any step above threw, including the unwind call.
			// base.Dispose(true) then runs before the exception leaves the constructor.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	/// <summary>
	/// Differs from the one-argument constructor only in taking _isOwner from isOwner.
	/// </summary>
	public OCStepElement_CurveElementSectionDefinition(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_CurveElementSectionDefinition* ptr = (global::Handle_StepElement_CurveElementSectionDefinition*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_CurveElementSectionDefinition* ptr2;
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
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	/// <summary>
	/// Reached from the derived class through base((OCDummy)null), which lets the derived
	/// constructor fill NativeHandle with its own handle type.
	/// </summary>
	public OCStepElement_CurveElementSectionDefinition(OCDummy dummy)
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
	public global::Handle_StepElement_CurveElementSectionDefinition* GetHandle()
	{
		global::Handle_StepElement_CurveElementSectionDefinition* nativeHandle = (global::Handle_StepElement_CurveElementSectionDefinition*)NativeHandle;
		return nativeHandle;
	}
}
