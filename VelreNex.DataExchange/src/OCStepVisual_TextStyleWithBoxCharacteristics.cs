/*
 * Wraps a native Handle_StepVisual_TextStyleWithBoxCharacteristics and derives from
 * OCStepVisual_TextStyle. base((OCDummy)null) runs that class's dummy constructor, which clears
 * NativeHandle, and then this constructor installs its own copied handle. The copy is made the
 * same way as in the base: allocate 8 bytes, copy the caller's value, register it with
 * NativeModule.BeginScope, and set the ownership flag.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public class OCStepVisual_TextStyleWithBoxCharacteristics : OCStepVisual_TextStyle
	{
		public unsafe OCStepVisual_TextStyleWithBoxCharacteristics(void* handle)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_TextStyleWithBoxCharacteristics* copy = (Handle_StepVisual_TextStyleWithBoxCharacteristics*)NativeModule.OperatorNew(8uL);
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
				if (!constructed)
				{
					// The base.Dispose(true) reached here is the disposal inherited through
					// OCStepVisual_TextStyle, and it runs only when construction did not complete.
					base.Dispose(true);
				}
			}
		}

		public unsafe OCStepVisual_TextStyleWithBoxCharacteristics(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_TextStyleWithBoxCharacteristics* copy = (Handle_StepVisual_TextStyleWithBoxCharacteristics*)NativeModule.OperatorNew(8uL);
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

		public unsafe OCStepVisual_TextStyleWithBoxCharacteristics(OCDummy dummy)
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

		/// <summary>
		/// Declared new, so callers holding this type get the derived handle type. Through an
		/// OCStepVisual_TextStyle reference, the base GetHandle runs instead, on the same
		/// NativeHandle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe new Handle_StepVisual_TextStyleWithBoxCharacteristics* GetHandle()
		{
			return (Handle_StepVisual_TextStyleWithBoxCharacteristics*)NativeHandle;
		}
	}
}
