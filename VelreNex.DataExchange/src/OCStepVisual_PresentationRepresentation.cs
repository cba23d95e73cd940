/*
 * Wraps a native StepVisual_PresentationRepresentation handle as a subclass of
 * OCStepRepr_Representation. It is the base of both OCStepVisual_PresentationArea and
 * OCStepVisual_MechanicalDesignGeometricPresentationRepresentation. The pointer constructors take
 * a pointer from Module1.cwns(8), copy the first 64 bits at the caller's handle into it, call
 * Module1.cwnp and keep the result in NativeHandle. GetHandle returns it typed as
 * Handle_StepVisual_PresentationRepresentation.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;


namespace VelreNex
{
public class OCStepVisual_PresentationRepresentation : OCStepRepr_Representation
{
	public unsafe OCStepVisual_PresentationRepresentation(void* handle)
           :base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PresentationRepresentation*)(void*)global::Module1.cwns(8);
			var flag = false;
			void* nativeHandle;
			try
			{
				// If ptr is zero, handle is never read and NativeHandle is left zero.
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
	/// Identical steps to the one-argument constructor, with _isOwner taken from isOwner.
	/// </summary>
	public unsafe OCStepVisual_PresentationRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_PresentationRepresentation*)(void*)global::Module1.cwns(8);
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
	/// Subclasses reach this through their null-dummy chaining. The zero set here is what they
	/// overwrite with their own pointer.
	/// </summary>
	public unsafe OCStepVisual_PresentationRepresentation(OCDummy dummy)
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
	/// The cast is unchecked, so a zero NativeHandle comes back as a null pointer.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe Handle_StepVisual_PresentationRepresentation* GetHandle()
	{
		return (Handle_StepVisual_PresentationRepresentation*)NativeHandle;
	}
}
}
