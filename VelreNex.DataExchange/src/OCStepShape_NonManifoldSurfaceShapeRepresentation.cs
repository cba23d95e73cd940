/*
 * Exposes a native Handle_StepShape_NonManifoldSurfaceShapeRepresentation on top of
 * OCStepShape_ShapeRepresentation. The pointer constructors copy the 8-byte value that handle
 * points to into a new slot from Module1.cwns, pass that slot to Module1.cwnp and store it as
 * base.NativeHandle; the OCDummy constructor stores null. Failure handling is layered: a throw
 * during the copy hands the slot to ___CxxCallUnwindDelDtor, and a throw anywhere before the end
 * disposes the base.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public unsafe class OCStepShape_NonManifoldSurfaceShapeRepresentation : OCStepShape_ShapeRepresentation
{
	/// <summary>
	/// Example: if handle points at the value 0x5000, NativeHandle becomes a new address whose 8
	/// bytes hold 0x5000, and _isOwner is set to true.
	/// </summary>
	public OCStepShape_NonManifoldSurfaceShapeRepresentation(void* handle) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_NonManifoldSurfaceShapeRepresentation* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_NonManifoldSurfaceShapeRepresentation*)value;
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
			if (!ok)
			{
				base.Dispose(true);
			}
		}
	}

	/// <summary>
	/// Identical to the one-argument constructor, except that _isOwner takes the caller's value.
	/// </summary>
	public OCStepShape_NonManifoldSurfaceShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_NonManifoldSurfaceShapeRepresentation* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_NonManifoldSurfaceShapeRepresentation*)value;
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

	public OCStepShape_NonManifoldSurfaceShapeRepresentation(OCDummy dummy) : base(dummy)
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
	public new Handle_StepShape_NonManifoldSurfaceShapeRepresentation* GetHandle()
	{
		return (Handle_StepShape_NonManifoldSurfaceShapeRepresentation*)base.NativeHandle;
	}
}
}
