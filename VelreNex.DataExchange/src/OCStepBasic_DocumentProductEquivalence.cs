/*
 * Wraps a Handle_StepBasic_DocumentProductEquivalence on top of
 * OCStepBasic_DocumentProductAssociation. The base is first built empty through its OCDummy
 * constructor. This class then takes its own block from Module1.cwns, copies the caller's handle
 * value into it and stores it as NativeHandle.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public class OCStepBasic_DocumentProductEquivalence : OCStepBasic_DocumentProductAssociation
	{
		public unsafe OCStepBasic_DocumentProductEquivalence(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentProductEquivalence* copy = (Handle_StepBasic_DocumentProductEquivalence*)Module1.cwns(8ul);
				try
				{
					// A null block skips the copy, so NativeHandle is null once it is assigned
					// below.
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
				// A failure at any step above ends here. The half-built object goes through the
				// base's Dispose(true), and the exception is rethrown as it was.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DocumentProductEquivalence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentProductEquivalence* copy = (Handle_StepBasic_DocumentProductEquivalence*)Module1.cwns(8ul);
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

		public unsafe OCStepBasic_DocumentProductEquivalence(OCDummy dummy)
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
		public new unsafe Handle_StepBasic_DocumentProductEquivalence* GetHandle()
		{
			return (Handle_StepBasic_DocumentProductEquivalence*)NativeHandle;
		}
	}
}
