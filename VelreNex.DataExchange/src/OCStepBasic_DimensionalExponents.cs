/*
 * Wraps a Handle_StepBasic_DimensionalExponents for managed code. Each constructor first builds
 * the OCMMgt_TShared base from a null OCDummy, then copies the caller's handle value into a block
 * from Module1.cwns(8), and GetHandle returns that block typed.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public class OCStepBasic_DimensionalExponents : OCMMgt_TShared
	{
		public unsafe OCStepBasic_DimensionalExponents(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// handle must point at a readable handle whose first long is copied: if the
				// caller's handle holds X, the copy holds X too.
				Handle_StepBasic_DimensionalExponents* copy = (Handle_StepBasic_DimensionalExponents*)Module1.cwns(8ul);
				try
				{
					if (copy != null)
					{
						*(long*)copy = *(long*)handle;
						Module1.cwnp((Handle_Standard_Transient*)copy);
					}
				}
				catch
				{
					Module1.avnj(copy);
					throw;
				}
				// Set only after the copy succeeds, so a throw above leaves NativeHandle as the
				// base constructor left it.
				NativeHandle = copy;
             _isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DimensionalExponents(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DimensionalExponents* copy = (Handle_StepBasic_DimensionalExponents*)Module1.cwns(8ul);
				try
				{
					if (copy != null)
					{
						*(long*)copy = *(long*)handle;
						Module1.cwnp((Handle_Standard_Transient*)copy);
					}
				}
				catch
				{
					Module1.avnj(copy);
					throw;
				}
				NativeHandle = copy;
             _isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DimensionalExponents(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_DimensionalExponents* GetHandle()
		{
			return (Handle_StepBasic_DimensionalExponents*)NativeHandle;
		}
   }
}
