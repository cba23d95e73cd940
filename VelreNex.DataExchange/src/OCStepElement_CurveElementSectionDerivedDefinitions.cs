/*
 * Wraps a native Handle_StepElement_CurveElementSectionDerivedDefinitions, deriving from
 * OCStepElement_CurveElementSectionDefinition. Each pointer constructor first builds the base
 * through its null-dummy path, which allocates nothing. It then allocates its own 8-byte block via
 * cwns, copies the handle's first long into it, passes it to cwnp and stores it as NativeHandle.
 * The new GetHandle reads that same field with this class's handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe class OCStepElement_CurveElementSectionDerivedDefinitions : OCStepElement_CurveElementSectionDefinition
{
	/// <summary>
	/// Only one block is allocated per instance, because the base OCDummy constructor just sets
	/// NativeHandle to null before this body replaces it.
	/// </summary>
	public OCStepElement_CurveElementSectionDerivedDefinitions(void* handle)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_CurveElementSectionDerivedDefinitions* ptr = (global::Handle_StepElement_CurveElementSectionDerivedDefinitions*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_CurveElementSectionDerivedDefinitions* ptr2;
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
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	public OCStepElement_CurveElementSectionDerivedDefinitions(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_CurveElementSectionDerivedDefinitions* ptr = (global::Handle_StepElement_CurveElementSectionDerivedDefinitions*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_CurveElementSectionDerivedDefinitions* ptr2;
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
			// The Dispose called here is the one inherited through
			// OCStepElement_CurveElementSectionDefinition, and it runs only when construction
			// fails.
			if (!flag)
			{
				base.Dispose(true);
			}
		}
	}

	public OCStepElement_CurveElementSectionDerivedDefinitions(OCDummy dummy)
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

	/// <summary>
	/// Hides the base GetHandle. Through a reference typed as the base class, the base version runs
	/// and returns the same address under the base handle type.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new global::Handle_StepElement_CurveElementSectionDerivedDefinitions* GetHandle()
	{
		global::Handle_StepElement_CurveElementSectionDerivedDefinitions* nativeHandle = (global::Handle_StepElement_CurveElementSectionDerivedDefinitions*)NativeHandle;
		return nativeHandle;
	}
}
