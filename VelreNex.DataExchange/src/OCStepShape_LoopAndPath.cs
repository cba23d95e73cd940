/*
 * Gives managed code a Handle_StepShape_LoopAndPath and derives from
 * OCStepShape_TopologicalRepresentationItem. The base is first built through its OCDummy
 * constructor. The pointer constructors then copy the 8-byte value at handle into a fresh slot
 * from Module1.cwns, pass that slot to Module1.cwnp and make it base.NativeHandle, rather than
 * storing handle itself.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public unsafe class OCStepShape_LoopAndPath : OCStepShape_TopologicalRepresentationItem
{
	public OCStepShape_LoopAndPath(void* handle) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_LoopAndPath* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				// If Module1.cwns returns zero, NativeHandle ends up null and the constructor
				// still succeeds.
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_LoopAndPath*)value;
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
			// ok stays false only when something threw before the fields were set, so the
			// half-built wrapper is disposed.
			if (!ok)
			{
				base.Dispose(true);
			}
		}
	}

	public OCStepShape_LoopAndPath(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_LoopAndPath* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_LoopAndPath*)value;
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

	public OCStepShape_LoopAndPath(OCDummy dummy) : base(dummy)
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
	public new Handle_StepShape_LoopAndPath* GetHandle()
	{
		return (Handle_StepShape_LoopAndPath*)base.NativeHandle;
	}
}
}
