/*
 * Wraps a native Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem under
 * OCStepRepr_RepresentationItem. Each pointer constructor chains to the base's OCDummy constructor
 * and then builds a private 8-byte slot. It allocates the slot with Module1.cwns, copies
 * *(long*)handle into it, passes it to Module1.cwnp, and assigns it to base.NativeHandle together
 * with the ownership flag. Two nested try/finally blocks clean up if any of those steps throws.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public unsafe class OCStepShape_MeasureRepresentationItemAndQualifiedRepresentationItem : OCStepRepr_RepresentationItem
{
	/// <summary>
	/// Dereferences handle, so handle must not be null and must point to at least 8 readable bytes;
	/// ownership of the new slot defaults to true.
	/// </summary>
	public OCStepShape_MeasureRepresentationItemAndQualifiedRepresentationItem(void* handle) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem*)value;
				}
				else
				{
					tmpHandle = null;
				}
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), value);
				}
			}
			base.NativeHandle = tmpHandle;
			base._isOwner = true;
			ok = true;
		}
		finally
		{
			// Reached on every exit, but base.Dispose(true) runs only when ok was never set, which
			// means the constructor is failing.
			if (!ok)
			{
				base.Dispose(true);
			}
		}
	}

	public OCStepShape_MeasureRepresentationItemAndQualifiedRepresentationItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem*)value;
				}
				else
				{
					tmpHandle = null;
				}
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), value);
				}
			}
			base.NativeHandle = tmpHandle;
			base._isOwner = isOwner;
			ok = true;
		}
		finally
		{
			if (!ok)
			{
				base.Dispose(true);
			}
		}
	}

	/// <summary>
	/// Sets the handle to null, so GetHandle returns null for this wrapper.
	/// </summary>
	public OCStepShape_MeasureRepresentationItemAndQualifiedRepresentationItem(OCDummy dummy) : base(dummy)
	{
		bool flag = false;
		try
		{
			base.NativeHandle = null;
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
	public new Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem* GetHandle()
	{
		return (Handle_StepShape_MeasureRepresentationItemAndQualifiedRepresentationItem*)base.NativeHandle;
	}
}
}
