/*
 * Wraps a native Handle_StepVisual_TextStyle in an OCMMgt_TShared subclass and keeps a private
 * 8-byte copy of the caller's handle rather than the caller's pointer. The pointer constructors
 * start from the base dummy constructor, copy the handle, register the copy with
 * NativeModule.BeginScope and record ownership. The dummy constructor only clears NativeHandle,
 * and OCStepVisual_TextStyleWithBoxCharacteristics builds on it.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public class OCStepVisual_TextStyle : OCMMgt_TShared
	{
		/// <summary>
		/// The handle argument is dereferenced as a long, so it must point to a readable 8-byte
		/// handle; it is not checked for null.
		/// </summary>
		public unsafe OCStepVisual_TextStyle(void* handle)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_TextStyle* copy = (Handle_StepVisual_TextStyle*)NativeModule.OperatorNew(8uL);
				if (copy != null)
				{
					bool copied = false;
					try
					{
						*(long*)copy = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)copy);
						copied = true;
					}
					finally
					{
						if (!copied)
						{
							NativeModule.OperatorDelete(copy);
						}
					}
				}
				NativeHandle = copy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// Reached with constructed still false only when something above threw.
				// base.Dispose(true) then cleans up the partly built object before the exception
				// continues.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCStepVisual_TextStyle(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_TextStyle* copy = (Handle_StepVisual_TextStyle*)NativeModule.OperatorNew(8uL);
				if (copy != null)
				{
					bool copied = false;
					try
					{
						*(long*)copy = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)copy);
						copied = true;
					}
					finally
					{
						if (!copied)
						{
							NativeModule.OperatorDelete(copy);
						}
					}
				}
				NativeHandle = copy;
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCStepVisual_TextStyle(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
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
		public unsafe Handle_StepVisual_TextStyle* GetHandle()
		{
			return (Handle_StepVisual_TextStyle*)NativeHandle;
		}
	}
}
