/*
 * Gives managed code a Handle_StepBasic_Document by copying the handle value behind the caller's
 * pointer into a new block stored as NativeHandle. OCStepBasic_DocumentFile builds on this class,
 * starting from its OCDummy constructor.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public class OCStepBasic_Document : OCMMgt_TShared
	{
		public unsafe OCStepBasic_Document(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_Document* copy = (Handle_StepBasic_Document*)Module1.cwns(8ul);
				try
				{
					// When Module1.cwns returns null nothing is copied, NativeHandle is later set
					// to null, and _isOwner is still set.
					if (copy != null)
					{
						*(long*)copy = *(long*)handle;
						Module1.cwnp((Handle_Standard_Transient*)copy);
					}
				}
				catch
				{
					// Module1.avnj is given the block before rethrowing, and the outer catch then
					// sends the failure through base.Dispose(true).
					Module1.avnj(copy);
					throw;
				}
				NativeHandle = copy;
             _isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_Document(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_Document* copy = (Handle_StepBasic_Document*)Module1.cwns(8ul);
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

		public unsafe OCStepBasic_Document(OCDummy dummy)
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
		public unsafe Handle_StepBasic_Document* GetHandle()
		{
			return (Handle_StepBasic_Document*)NativeHandle;
		}
   }
}
