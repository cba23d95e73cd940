/*
 * Wraps a native StepVisual_MechanicalDesignGeometricPresentationRepresentation handle as a
 * subclass of OCStepVisual_PresentationRepresentation. The pointer constructors run the base with
 * a null OCDummy, take a pointer from Module1.cwns(8), and copy 64 bits from the caller's handle
 * into it. They then call Module1.cwnp on it and keep it in NativeHandle. GetHandle hands it back
 * with the derived handle type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VelreNex;


namespace VelreNex
{
public class OCStepVisual_MechanicalDesignGeometricPresentationRepresentation : OCStepVisual_PresentationRepresentation
{
	public unsafe OCStepVisual_MechanicalDesignGeometricPresentationRepresentation(void* handle)
           :base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_MechanicalDesignGeometricPresentationRepresentation*)(void*)global::Module1.cwns(8);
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
				// flag becomes true only after the copy and the cwnp call. A throw between them
				// therefore passes ptr to ___CxxCallUnwindDelDtor with avnj.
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
	/// Same steps as the one-argument constructor, except that _isOwner takes isOwner instead of
	/// true.
	/// </summary>
	public unsafe OCStepVisual_MechanicalDesignGeometricPresentationRepresentation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
	{
		var flag2 = false;
		try
		{
			var ptr = (Handle_StepVisual_MechanicalDesignGeometricPresentationRepresentation*)(void*)global::Module1.cwns(8);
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
	/// The shown OCStepVisual_PresentationRepresentation dummy constructor zeroes NativeHandle too,
	/// and GetHandle then returns null.
	/// </summary>
	public unsafe OCStepVisual_MechanicalDesignGeometricPresentationRepresentation(OCDummy dummy)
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
	public unsafe Handle_StepVisual_MechanicalDesignGeometricPresentationRepresentation* GetHandle()
	{
		return (Handle_StepVisual_MechanicalDesignGeometricPresentationRepresentation*)NativeHandle;
	}
}
}
