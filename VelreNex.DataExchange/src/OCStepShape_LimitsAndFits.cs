/*
 * Wraps a native Handle_StepShape_LimitsAndFits on top of OCMMgt_TShared. Each pointer constructor
 * obtains its own 8-byte slot from Module1.cwns, copies the 8-byte value at handle into it, passes
 * the slot to Module1.cwnp and stores the slot as base.NativeHandle. Nested try/finally blocks
 * undo partial work if a step throws.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public unsafe class OCStepShape_LimitsAndFits : OCMMgt_TShared
{
	/// <summary>
	/// handle must point to a readable 8-byte value. For example, if *handle holds 0x2000, the new
	/// slot also holds 0x2000, and NativeHandle points at the slot rather than at handle.
	/// </summary>
	public OCStepShape_LimitsAndFits(void* handle) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_LimitsAndFits* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_LimitsAndFits*)value;
				}
				else
				{
					tmpHandle = null;
				}
				flag2 = true;
			}
			finally
			{
				// flag2 is still false only if a step in the inner try threw; in that case the
				// slot is passed with Module1.avnj to ___CxxCallUnwindDelDtor.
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

	public OCStepShape_LimitsAndFits(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_LimitsAndFits* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_LimitsAndFits*)value;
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

	public OCStepShape_LimitsAndFits(OCDummy dummy) : base(dummy)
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
	public new Handle_StepShape_LimitsAndFits* GetHandle()
	{
		return (Handle_StepShape_LimitsAndFits*)base.NativeHandle;
	}
}
}
