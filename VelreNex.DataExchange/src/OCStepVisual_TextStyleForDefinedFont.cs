/*
 * Gives managed code a Handle_StepVisual_TextStyleForDefinedFont held in its own native 8-byte
 * allocation, built on OCMMgt_TShared. Construction runs the base dummy constructor, then
 * allocates, copies the caller's handle value, registers the copy with NativeModule.BeginScope,
 * and finally stores it and the ownership flag. Guard flags decide the cleanup: a failed copy step
 * deletes the block, and an incomplete constructor disposes the base.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public class OCStepVisual_TextStyleForDefinedFont : OCMMgt_TShared
	{
		public unsafe OCStepVisual_TextStyleForDefinedFont(void* handle)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_TextStyleForDefinedFont* copy = (Handle_StepVisual_TextStyleForDefinedFont*)NativeModule.OperatorNew(8uL);
				if (copy != null)
				{
					// Set only after BeginScope returns; otherwise the finally below hands the
					// block back to OperatorDelete.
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
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Differs from the one-argument constructor only in taking _isOwner from the caller.
		/// </summary>
		public unsafe OCStepVisual_TextStyleForDefinedFont(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StepVisual_TextStyleForDefinedFont* copy = (Handle_StepVisual_TextStyleForDefinedFont*)NativeModule.OperatorNew(8uL);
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

		/// <summary>
		/// Allocates nothing; NativeHandle is null, so GetHandle returns null.
		/// </summary>
		public unsafe OCStepVisual_TextStyleForDefinedFont(OCDummy dummy)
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
		public unsafe Handle_StepVisual_TextStyleForDefinedFont* GetHandle()
		{
			return (Handle_StepVisual_TextStyleForDefinedFont*)NativeHandle;
		}
	}
}
