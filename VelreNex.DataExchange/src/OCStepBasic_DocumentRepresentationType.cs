/*
 * Wraps a Handle_StepBasic_DocumentRepresentationType. Each constructor copies the caller's handle
 * value into a block from Module1.cwns, passes it to Module1.cwnp and stores it as NativeHandle.
 * If any step fails, the object is disposed through the base and the exception is rethrown.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public class OCStepBasic_DocumentRepresentationType : OCMMgt_TShared
	{
		public unsafe OCStepBasic_DocumentRepresentationType(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentRepresentationType* copy = (Handle_StepBasic_DocumentRepresentationType*)Module1.cwns(8ul);
				try
				{
					// The copy is one long, eight bytes, the same 8 passed to Module1.cwns. If the
					// caller's handle holds X, the copy holds X.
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
             _isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DocumentRepresentationType(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentRepresentationType* copy = (Handle_StepBasic_DocumentRepresentationType*)Module1.cwns(8ul);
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
             // The copy is made the same way whatever isOwner is; only this flag differs.
             _isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DocumentRepresentationType(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// _isOwner is not set here.
				NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_DocumentRepresentationType* GetHandle()
		{
			return (Handle_StepBasic_DocumentRepresentationType*)NativeHandle;
		}
   }
}
