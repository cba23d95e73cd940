/*
 * Makes a Handle_StepBasic_DocumentRelationship usable from managed code by keeping its own copy
 * of the handle value in NativeHandle. The copy is built after the OCMMgt_TShared base has been
 * set up empty from a null OCDummy.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace VelreNex
{
	public class OCStepBasic_DocumentRelationship : OCMMgt_TShared
	{
		public unsafe OCStepBasic_DocumentRelationship(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentRelationship* copy = (Handle_StepBasic_DocumentRelationship*)Module1.cwns(8ul);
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
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Takes the same steps as the one-argument constructor; only the ownership flag comes from
		/// the caller.
		/// </summary>
		public unsafe OCStepBasic_DocumentRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DocumentRelationship* copy = (Handle_StepBasic_DocumentRelationship*)Module1.cwns(8ul);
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
					// The block is passed to Module1.avnj before the error leaves, while
					// NativeHandle does not yet refer to it.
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

		public unsafe OCStepBasic_DocumentRelationship(OCDummy dummy)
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
		public unsafe Handle_StepBasic_DocumentRelationship* GetHandle()
		{
			// There is no null check. A wrapper made through the OCDummy constructor, or one whose
			// block came back null, yields null.
			return (Handle_StepBasic_DocumentRelationship*)NativeHandle;
		}
   }
}
