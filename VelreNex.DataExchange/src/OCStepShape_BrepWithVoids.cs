/*
 * Wraps a native BrepWithVoids handle beneath the manifold solid B-rep wrapper. Pointer
 * constructors read the 8-byte handle value at the caller's pointer, place it in a block returned
 * by Module1.cwns, pass that block to Module1.cwnp, and keep it as NativeHandle. The OCDummy
 * constructor leaves NativeHandle null. Inner and outer finally blocks clean up the block and the
 * base if construction throws.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Describes a voided solid model whose boundary representation is constructed
	/// by MSB addition AdvancedBRep operating cavity shells to voided Solids.
	/// </summary>
	public class OCStepShape_BrepWithVoids : OCStepShape_ManifoldSolidBrep
	{
		/// <summary>
		/// handle must point at a readable 8-byte handle value; a null handle fails at the
		/// dereference, before anything is stored.
		/// </summary>
		unsafe public OCStepShape_BrepWithVoids(void* handle): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BrepWithVoids*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BrepWithVoids* copy;
				try
				{
					if (_props != null)
					{
						*((long*)_props) = *((long*)handle);
						Module1.cwnp(((Handle_Standard_Transient*) _props));
						copy = _props;
					}
					else
					{
						copy = null;
					}
					// Marks the copy step complete, so the inner finally leaves _props alone on
					// the normal path.
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, _props);
					}
				}
				NativeHandle = (void*)copy;
				_isOwner = true;
				disposed = true;
			}
			finally
			{
				// disposed is true only after NativeHandle and _isOwner are set; otherwise the
				// base object is disposed before the exception propagates.
				if (!disposed)
				{
					base.Dispose(true);
				}
			}
		}
		
		unsafe public OCStepShape_BrepWithVoids(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BrepWithVoids*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BrepWithVoids* copy;
				try
				{
					if (_props != null)
					{
						*((long*)_props) = *((long*)handle);
						Module1.cwnp(((Handle_Standard_Transient*) _props));
						copy = _props;
					}
					else
					{
						copy = null;
					}
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, _props);
					}
				}
				NativeHandle = (void*)copy;
				_isOwner = isOwner;
				disposed = true;
			}
			finally
			{
				if (!disposed)
				{
					base.Dispose(true);
				}
			}
		}
		
		unsafe public OCStepShape_BrepWithVoids(OCDummy dummy): base(dummy)
		{
			var disposed = false;
			try
			{
				NativeHandle = (void*)0L;
				disposed = true;
			}
			finally
			{
				if (!disposed)
				{
					base.Dispose(true);
				}
			}
		}
		
		/// <summary>
		/// Returns the block made in the constructor, typed as a BrepWithVoids handle, or null for
		/// empty wrappers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_BrepWithVoids* GetHandle()
		{
			return (Handle_StepShape_BrepWithVoids*)NativeHandle;
		}
	}
}
