/*
 * Wraps a native Handle_StepElement_Surface3dElementDescriptor as a subclass of
 * OCStepElement_ElementDescriptor. The pointer constructors copy the first long of the caller's
 * handle into a fresh 8-byte block from cwns, pass the block to cwnp, and store it in NativeHandle
 * with the ownership flag. Construction failures end in base.Dispose(true), and GetHandle casts
 * NativeHandle back to the typed handle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex;

public unsafe class OCStepElement_Surface3dElementDescriptor : OCStepElement_ElementDescriptor
{
	/// <summary>
	/// The caller keeps its own handle object, and this instance points at the separate block
	/// holding the copied long.
	/// </summary>
	public OCStepElement_Surface3dElementDescriptor(void* handle)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_Surface3dElementDescriptor* ptr = (global::Handle_StepElement_Surface3dElementDescriptor*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_Surface3dElementDescriptor* ptr2;
			try
			{
				// A null result from cwns raises no error here; the constructor completes with
				// NativeHandle null.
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

	/// <summary>
	/// Identical to the one-argument constructor, except that _isOwner takes isOwner.
	/// </summary>
	public OCStepElement_Surface3dElementDescriptor(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		: base((OCDummy)null)
	{
		bool flag = false;
		try
		{
			global::Handle_StepElement_Surface3dElementDescriptor* ptr = (global::Handle_StepElement_Surface3dElementDescriptor*)global::Module1.cwns(8uL);
			bool flag2 = false;
			global::Handle_StepElement_Surface3dElementDescriptor* ptr2;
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
	/// Allocates nothing and calls neither cwns nor cwnp.
	/// </summary>
	public OCStepElement_Surface3dElementDescriptor(OCDummy dummy)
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
	public global::Handle_StepElement_Surface3dElementDescriptor* GetHandle()
	{
		global::Handle_StepElement_Surface3dElementDescriptor* nativeHandle = (global::Handle_StepElement_Surface3dElementDescriptor*)NativeHandle;
		return nativeHandle;
	}
}
