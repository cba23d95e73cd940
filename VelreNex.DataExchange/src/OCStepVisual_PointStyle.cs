/*
 * Wraps a native StepVisual_PointStyle handle as a subclass of OCMMgt_TShared. The pointer
 * constructors pass a null OCDummy to the base, obtain a pointer from Module1.cwns(8), and copy
 * into it the first 64 bits found at the caller's handle. After a Module1.cwnp call they store
 * that pointer in NativeHandle. GetHandle returns it with the Handle_StepVisual_PointStyle type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;


namespace VelreNex
{
public class OCStepVisual_PointStyle : OCMMgt_TShared
{
	public unsafe OCStepVisual_PointStyle(void* handle)
           :base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PointStyle*)(void*)global::Module1.cwns(8);
			var flag = false;
			void* nativeHandle;
			try
			{
				// When ptr is zero the handle argument is not read and NativeHandle becomes zero.
				// When ptr is non-zero, handle must point to eight readable bytes.
				if ((IntPtr)ptr != (IntPtr)(void*)0L)
				{
					*(long*)(void*)ptr = *(long*)handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*)ptr);
				}
				nativeHandle = ptr;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					global::Module1.___CxxCallUnwindDelDtor(&global::Module1.avnj, ptr);
				}
			}
			this.NativeHandle = nativeHandle;
			this._isOwner = true;
			flag2 = true;
		}
		finally
		{
			if (!flag2)
			{
				base.Dispose(true);
			}
		}
	}

	/// <summary>
	/// Matches the one-argument constructor except that ownership comes from isOwner.
	/// </summary>
	public unsafe OCStepVisual_PointStyle(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PointStyle*)(void*)global::Module1.cwns(8);
			var flag = false;
			void* nativeHandle;
			try
			{
				if ((IntPtr)ptr != (IntPtr)(void*)0L)
				{
					*(long*)(void*)ptr = *(long*)handle;
					global::Module1.cwnp((global::Handle_Standard_Transient*)ptr);
				}
				nativeHandle = ptr;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					global::Module1.___CxxCallUnwindDelDtor(&global::Module1.avnj, ptr);
				}
			}
			this.NativeHandle = nativeHandle;
			this._isOwner = isOwner;
			flag2 = true;
		}
		finally
		{
			if (!flag2)
			{
				base.Dispose(true);
			}
		}
	}

	/// <summary>
	/// NativeHandle starts as zero here, so GetHandle returns a null pointer until something else
	/// sets it.
	/// </summary>
	public unsafe OCStepVisual_PointStyle(OCDummy dummy)
            : base(dummy)
	{
		var flag = false;
		try
		{
			NativeHandle = (void*)0L;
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
	public unsafe Handle_StepVisual_PointStyle* GetHandle()
	{
		return (Handle_StepVisual_PointStyle*)NativeHandle;
	}
}
}
