/*
 * Wraps a native StepVisual_MechanicalDesignGeometricPresentationArea handle as a subclass of
 * OCStepVisual_PresentationArea. Each pointer constructor first runs the base with a null OCDummy.
 * It then takes a pointer from Module1.cwns(8), copies the first 64 bits at the caller's handle
 * into it, passes it to Module1.cwnp and stores it in NativeHandle. GetHandle returns that pointer
 * typed as the derived handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;


namespace VelreNex
{
public class OCStepVisual_MechanicalDesignGeometricPresentationArea : OCStepVisual_PresentationArea
{
	public unsafe OCStepVisual_MechanicalDesignGeometricPresentationArea(void* handle)
           :base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_MechanicalDesignGeometricPresentationArea*)(void*)global::Module1.cwns(8);
			var flag = false;
			void* nativeHandle;
			try
			{
				// The caller's handle is read only when ptr is non-zero, and must then point to at
				// least eight readable bytes. A zero ptr leaves NativeHandle zero.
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
			// If anything throws before flag2 is set, base.Dispose(true) runs and the exception
			// still propagates.
			if (!flag2)
			{
				base.Dispose(true);
			}
		}
	}

	public unsafe OCStepVisual_MechanicalDesignGeometricPresentationArea(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_MechanicalDesignGeometricPresentationArea*)(void*)global::Module1.cwns(8);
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
	/// The shown OCStepVisual_PresentationArea dummy constructor also zeroes NativeHandle, so the
	/// wrapper starts empty.
	/// </summary>
	public unsafe OCStepVisual_MechanicalDesignGeometricPresentationArea(OCDummy dummy)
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
	public unsafe Handle_StepVisual_MechanicalDesignGeometricPresentationArea* GetHandle()
	{
		return (Handle_StepVisual_MechanicalDesignGeometricPresentationArea*)NativeHandle;
	}
}
}
