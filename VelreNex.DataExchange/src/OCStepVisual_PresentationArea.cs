/*
 * Wraps a native StepVisual_PresentationArea handle as a subclass of
 * OCStepVisual_PresentationRepresentation, and is the base of
 * OCStepVisual_MechanicalDesignGeometricPresentationArea. Each pointer constructor gets a pointer
 * from Module1.cwns(8), fills it with 64 bits copied from the caller's handle, calls Module1.cwnp
 * on it and stores it in NativeHandle. GetHandle returns that value as
 * Handle_StepVisual_PresentationArea.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;


namespace VelreNex
{
public class OCStepVisual_PresentationArea : OCStepVisual_PresentationRepresentation
{
	public unsafe OCStepVisual_PresentationArea(void* handle)
           :base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PresentationArea*)(void*)global::Module1.cwns(8);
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
				// flag is still false only if the copy or the cwnp call threw. In that case ptr is
				// handed to ___CxxCallUnwindDelDtor with avnj.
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
			// On any earlier exception, base.Dispose(true) runs before the exception propagates to
			// the caller.
			if (!flag2)
			{
				base.Dispose(true);
			}
		}
	}

	public unsafe OCStepVisual_PresentationArea(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PresentationArea*)(void*)global::Module1.cwns(8);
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
	/// Chains to the OCStepVisual_PresentationRepresentation dummy constructor, which also zeroes
	/// NativeHandle. A subclass passing its own dummy through here replaces that zero afterwards.
	/// </summary>
	public unsafe OCStepVisual_PresentationArea(OCDummy dummy)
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
	public unsafe Handle_StepVisual_PresentationArea* GetHandle()
	{
		return (Handle_StepVisual_PresentationArea*)NativeHandle;
	}
}
}
