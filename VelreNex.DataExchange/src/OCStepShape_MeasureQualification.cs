/*
 * Wraps a native Handle_StepShape_MeasureQualification on OCMMgt_TShared. A pointer constructor
 * reads 8 bytes from handle, writes them into a fresh 8-byte slot from Module1.cwns, calls
 * Module1.cwnp on the slot and stores the slot as base.NativeHandle. If that copy fails, the inner
 * finally passes the slot to ___CxxCallUnwindDelDtor. If the constructor does not reach its end,
 * the outer finally calls base.Dispose(true).
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
public unsafe class OCStepShape_MeasureQualification : OCMMgt_TShared
{
	public OCStepShape_MeasureQualification(void* handle) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_MeasureQualification* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				// A zero slot skips the copy, and NativeHandle is stored as null.
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_MeasureQualification*)value;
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

	public OCStepShape_MeasureQualification(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
	{
		bool ok = false;
		try
		{
			Handle_StepShape_MeasureQualification* tmpHandle;
			void* value = (void*)Module1.cwns(8uL);
			bool flag2 = false;
			try
			{
				if ((long)value != 0)
				{
					*(long*)value = *(long*)handle;
					Module1.cwnp((Handle_Standard_Transient*)value);
					tmpHandle = (Handle_StepShape_MeasureQualification*)value;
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

	public OCStepShape_MeasureQualification(OCDummy dummy) : base(dummy)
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
	/// Hides the base GetHandle and returns the stored slot pointer cast to
	/// Handle_StepShape_MeasureQualification*; it is null after the OCDummy constructor.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public new Handle_StepShape_MeasureQualification* GetHandle()
	{
		return (Handle_StepShape_MeasureQualification*)base.NativeHandle;
	}
}
}
