/*
 * Wraps a native StepVisual_PlanarExtent handle as a subclass of
 * OCStepGeom_GeometricRepresentationItem, and serves as the base of OCStepVisual_PlanarBox. Each
 * pointer constructor takes a pointer from Module1.cwns(8), copies 64 bits from the caller's
 * handle into it, calls Module1.cwnp on it and assigns it to NativeHandle. GetHandle returns it
 * typed as Handle_StepVisual_PlanarExtent.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;


namespace VelreNex
{
public class OCStepVisual_PlanarExtent : OCStepGeom_GeometricRepresentationItem
{
	public unsafe OCStepVisual_PlanarExtent(void* handle)
           :base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PlanarExtent*)(void*)global::Module1.cwns(8);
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
				// Reached with flag false only if the copy or the cwnp call threw. ptr then goes
				// to ___CxxCallUnwindDelDtor with avnj.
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
			// A throw anywhere before flag2 is set triggers base.Dispose(true), and the exception
			// still leaves the constructor.
			if (!flag2)
			{
				base.Dispose(true);
			}
		}
	}

	public unsafe OCStepVisual_PlanarExtent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PlanarExtent*)(void*)global::Module1.cwns(8);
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
	/// OCStepVisual_PlanarBox uses this constructor when it chains with a null dummy. The zero set
	/// here is then overwritten by the subclass's own pointer.
	/// </summary>
	public unsafe OCStepVisual_PlanarExtent(OCDummy dummy)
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
	public unsafe Handle_StepVisual_PlanarExtent* GetHandle()
	{
		return (Handle_StepVisual_PlanarExtent*)NativeHandle;
	}
}
}
