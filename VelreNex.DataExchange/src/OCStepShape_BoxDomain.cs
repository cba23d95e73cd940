/*
 * Wraps a native BoxDomain handle; unlike its sibling shape wrappers, it derives from
 * OCMMgt_TShared. Pointer constructors copy the handle value into their own 8-byte block from
 * Module1.cwns, pass it to Module1.cwnp, and store it as NativeHandle for GetHandle to cast back.
 * Failures during construction dispose the base.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Defines a box characterized by its length along X, Y, and Z axes and
	/// by a corner point in space.
	/// </summary>
	public class OCStepShape_BoxDomain : OCMMgt_TShared
	{
		/// <summary>
		/// The caller's pointer is only read, never stored, so the caller's storage may be released
		/// after construction; it must still be non-null here.
		/// </summary>
		unsafe public OCStepShape_BoxDomain(void* handle): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BoxDomain*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BoxDomain* copy;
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
					// Reached whether or not cwns returned null, so a null block alone never
					// triggers the unwind cleanup below.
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
				if (!disposed)
				{
					base.Dispose(true);
				}
			}
		}
		
		unsafe public OCStepShape_BoxDomain(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BoxDomain*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BoxDomain* copy;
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
		/// The empty form: NativeHandle is null, and _isOwner is not assigned here.
		/// </summary>
		unsafe public OCStepShape_BoxDomain(OCDummy dummy): base(dummy)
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
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_BoxDomain* GetHandle()
		{
			return (Handle_StepShape_BoxDomain*)NativeHandle;
		}
	}
}
