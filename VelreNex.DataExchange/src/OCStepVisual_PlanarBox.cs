/*
 * Wraps a native StepVisual_PlanarBox handle as a subclass of OCStepVisual_PlanarExtent. Both
 * pointer constructors skip the base's own setup by passing a null OCDummy. They then store a
 * pointer from Module1.cwns(8) that receives the first 64 bits at the caller's handle before
 * Module1.cwnp is applied. GetHandle reads it back as Handle_StepVisual_PlanarBox.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;


namespace VelreNex
{
public class OCStepVisual_PlanarBox : OCStepVisual_PlanarExtent
{
	public unsafe OCStepVisual_PlanarBox(void* handle)
           :base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PlanarBox*)(void*)global::Module1.cwns(8);
			var flag = false;
			void* nativeHandle;
			try
			{
				// Only a non-zero ptr causes the caller's handle to be dereferenced. Otherwise
				// NativeHandle is set to zero.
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
	/// Differs from the one-argument constructor only in using isOwner for _isOwner.
	/// </summary>
	public unsafe OCStepVisual_PlanarBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PlanarBox*)(void*)global::Module1.cwns(8);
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

	public unsafe OCStepVisual_PlanarBox(OCDummy dummy)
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

	/// <summary>
	/// No check is made here, so a wrapper built with the OCDummy constructor returns a null
	/// pointer.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe Handle_StepVisual_PlanarBox* GetHandle()
	{
		return (Handle_StepVisual_PlanarBox*)NativeHandle;
	}
}
}
