/*
 * Wraps a native Handle_StepVisual_TextLiteral as an OCStepGeom_GeometricRepresentationItem. Each
 * pointer-taking constructor first runs the base dummy constructor, then allocates its own 8-byte
 * block, copies the caller's handle value into it, registers it with NativeModule.BeginScope and
 * stores it as NativeHandle. Failures unwind in layers: a failed copy or registration frees the
 * block, and any failure before construction completes calls base.Dispose(true).
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public class OCStepVisual_TextLiteral : OCStepGeom_GeometricRepresentationItem
	{
		public unsafe OCStepVisual_TextLiteral(void* handle)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				// 8 bytes is the width of the single long copied into the block below.
				Handle_StepVisual_TextLiteral* copy = (Handle_StepVisual_TextLiteral*)NativeModule.OperatorNew(8uL);
				if (copy != null)
				{
					// Stays false if BeginScope throws, which makes the finally below free the
					// block so it is not left allocated.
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
				// If OperatorNew returned null, this stores null, which GetHandle then returns.
				NativeHandle = copy;
				_isOwner = true;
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

		public unsafe OCStepVisual_TextLiteral(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_TextLiteral* copy = (Handle_StepVisual_TextLiteral*)NativeModule.OperatorNew(8uL);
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

		public unsafe OCStepVisual_TextLiteral(OCDummy dummy)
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
		public unsafe Handle_StepVisual_TextLiteral* GetHandle()
		{
			return (Handle_StepVisual_TextLiteral*)NativeHandle;
		}
	}
}
