/*
 * Wraps a native Handle_StepVisual_ViewVolume as an OCMMgt_TShared and stores a newly allocated
 * copy of the caller's handle value rather than the caller's pointer. Both pointer constructors
 * share one sequence (allocate 8 bytes, copy, register with NativeModule.BeginScope, store) and
 * differ only in how _isOwner is set.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public class OCStepVisual_ViewVolume : OCMMgt_TShared
	{
		public unsafe OCStepVisual_ViewVolume(void* handle)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				// For example, if the caller's handle holds a value h, the new block ends up
				// holding h too, and NativeHandle points at the block, not at the caller's memory.
				Handle_StepVisual_ViewVolume* copy = (Handle_StepVisual_ViewVolume*)NativeModule.OperatorNew(8uL);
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
				// Runs even if OperatorNew returned null, leaving NativeHandle null while
				// constructed still becomes true.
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

		public unsafe OCStepVisual_ViewVolume(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_ViewVolume* copy = (Handle_StepVisual_ViewVolume*)NativeModule.OperatorNew(8uL);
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
				// If the allocation or the copy threw, base.Dispose(true) runs before the
				// exception leaves the constructor.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCStepVisual_ViewVolume(OCDummy dummy)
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
		public unsafe Handle_StepVisual_ViewVolume* GetHandle()
		{
			return (Handle_StepVisual_ViewVolume*)NativeHandle;
		}
	}
}
