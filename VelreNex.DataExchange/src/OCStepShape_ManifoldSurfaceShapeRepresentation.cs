/*
 * Exposes a native Handle_StepShape_ManifoldSurfaceShapeRepresentation through
 * OCStepShape_ShapeRepresentation. Constructing from a pointer copies the 8-byte value at that
 * pointer into a new 8-byte slot, passes the slot to Module1.cwnp and stores it in
 * base.NativeHandle with the requested ownership. The OCDummy constructor leaves the handle null.
 * GetHandle hides the base version and returns the slot under its specific handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public unsafe class OCStepShape_ManifoldSurfaceShapeRepresentation : OCStepShape_ShapeRepresentation
{
	public OCStepShape_ManifoldSurfaceShapeRepresentation(void* handle) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_ManifoldSurfaceShapeRepresentation* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_ManifoldSurfaceShapeRepresentation*)value;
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
	/// Same steps as the one-argument constructor, except that _isOwner comes from the caller
	/// instead of being forced to true.
	/// </summary>
	public OCStepShape_ManifoldSurfaceShapeRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_ManifoldSurfaceShapeRepresentation* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_ManifoldSurfaceShapeRepresentation*)value;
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
	/// If anything throws before flag is set, the finally block runs base.Dispose(true), just as in
	/// the pointer constructors.
	/// </summary>
	public OCStepShape_ManifoldSurfaceShapeRepresentation(OCDummy dummy) : base(dummy)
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

	/// <summary>
	/// Returns null if Module1.cwns gave no slot or the OCDummy constructor was used.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new Handle_StepShape_ManifoldSurfaceShapeRepresentation* GetHandle()
	{
		return (Handle_StepShape_ManifoldSurfaceShapeRepresentation*)base.NativeHandle;
	}
}
}
