/*
 * Wraps a native Handle_StepElement_ElementMaterial under OCMMgt_TShared. Construction from a
 * pointer copies the handle's first long into an 8-byte block from cwns, hands that block to cwnp,
 * and keeps it as NativeHandle together with _isOwner. GetHandle exposes the block typed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe class OCStepElement_ElementMaterial : OCMMgt_TShared
{
	/// <summary>
	/// _isOwner is always true here. Use the two-argument constructor to choose ownership.
	/// </summary>
	public OCStepElement_ElementMaterial(void* handle)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_ElementMaterial* ptr = (global::Handle_StepElement_ElementMaterial*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_ElementMaterial* ptr2;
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
				// Runs only if the copy or cwnp threw, handing ptr with avnj to
				// ___CxxCallUnwindDelDtor. ptr2 is then never read, because the exception
				// propagates.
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

	public OCStepElement_ElementMaterial(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_ElementMaterial* ptr = (global::Handle_StepElement_ElementMaterial*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_ElementMaterial* ptr2;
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

	public OCStepElement_ElementMaterial(OCDummy dummy)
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
	/// Returns the stored block, or null when cwns returned null or the OCDummy constructor was
	/// used.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public global::Handle_StepElement_ElementMaterial* GetHandle()
	{
		global::Handle_StepElement_ElementMaterial* nativeHandle = (global::Handle_StepElement_ElementMaterial*)NativeHandle;
		return nativeHandle;
	}
}
