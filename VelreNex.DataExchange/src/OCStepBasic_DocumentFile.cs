/*
 * Wraps a Handle_StepBasic_DocumentFile with OCStepBasic_Document as its base. Each constructor
 * runs the base's OCDummy constructor, which sets NativeHandle to null, and then replaces that
 * null with this class's own copy of the caller's handle value.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public class OCStepBasic_DocumentFile : OCStepBasic_Document
	{
		public unsafe OCStepBasic_DocumentFile(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentFile* copy = (Handle_StepBasic_DocumentFile*)Module1.cwns(8ul);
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
             _isOwner = true;
			}
			catch
			{
				// Here base.Dispose(true) is the Dispose reached through OCStepBasic_Document, run
				// before the exception is rethrown.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DocumentFile(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentFile* copy = (Handle_StepBasic_DocumentFile*)Module1.cwns(8ul);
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

		public unsafe OCStepBasic_DocumentFile(OCDummy dummy)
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
		public new unsafe Handle_StepBasic_DocumentFile* GetHandle()
		{
			return (Handle_StepBasic_DocumentFile*)NativeHandle;
		}
	}
}
