/*
 * Holds a copy of a Handle_StepBasic_DocumentProductAssociation for managed callers and is the
 * base of OCStepBasic_DocumentProductEquivalence. The constructors differ only in how _isOwner is
 * set: true in the one-argument form, the caller's value in the two-argument form, and not set at
 * all in the OCDummy form.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public class OCStepBasic_DocumentProductAssociation : OCMMgt_TShared
	{
		public unsafe OCStepBasic_DocumentProductAssociation(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentProductAssociation* copy = (Handle_StepBasic_DocumentProductAssociation*)Module1.cwns(8ul);
				try
				{
					if (copy != null)
					{
						*(long*)copy = *(long*)handle;
						// Runs only after the value is in place, on the copy seen as a
						// Handle_Standard_Transient. If it throws, the inner catch below takes
						// over.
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

		public unsafe OCStepBasic_DocumentProductAssociation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentProductAssociation* copy = (Handle_StepBasic_DocumentProductAssociation*)Module1.cwns(8ul);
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

		public unsafe OCStepBasic_DocumentProductAssociation(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// This is the path OCStepBasic_DocumentProductEquivalence takes first. Its
				// NativeHandle starts null before the derived class stores its own copy.
				NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_DocumentProductAssociation* GetHandle()
		{
			return (Handle_StepBasic_DocumentProductAssociation*)NativeHandle;
		}
   }
}
