/*
 * Wraps a native BoxedHalfSpace handle under the half-space solid wrapper. Each pointer
 * constructor chains to the base's OCDummy overload, then builds a private 8-byte copy of the
 * caller's handle value in the block from Module1.cwns, passes it to Module1.cwnp, and stores it
 * in NativeHandle. GetHandle returns that pointer cast to the typed handle.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Describes a solid model which is the limitation of the space by a surface
	/// on one side and a box on the other side.
	/// </summary>
	public class OCStepShape_BoxedHalfSpace : OCStepShape_HalfSpaceSolid
	{
		/// <summary>
		/// Chains to the base's OCDummy overload; NativeHandle is then set by this body rather than
		/// by the base.
		/// </summary>
		unsafe public OCStepShape_BoxedHalfSpace(void* handle): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BoxedHalfSpace*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BoxedHalfSpace* copy;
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
					// Runs only when an exception left copied false, handing the half-built _props
					// to ___CxxCallUnwindDelDtor with Module1.avnj.
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, _props);
					}
				}
				// The stored pointer is the new block (or null if cwns returned null), never the
				// caller's handle pointer.
				NativeHandle = (void*)copy;
				_isOwner = true;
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
		
		unsafe public OCStepShape_BoxedHalfSpace(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BoxedHalfSpace*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BoxedHalfSpace* copy;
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
		
		/// <summary>
		/// After this, GetHandle yields null and _isOwner keeps its default false.
		/// </summary>
		unsafe public OCStepShape_BoxedHalfSpace(OCDummy dummy): base(dummy)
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
		/// Casts without checking, so callers must handle a null result from empty wrappers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_BoxedHalfSpace* GetHandle()
		{
			return (Handle_StepShape_BoxedHalfSpace*)NativeHandle;
		}
	}
}
