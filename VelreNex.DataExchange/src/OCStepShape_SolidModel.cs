/*
 * Wraps a native SolidModel handle as a geometric representation item, and is the base for the
 * manifold solid B-rep wrapper. Pointer constructors copy the caller's 8-byte handle value into a
 * block from Module1.cwns, pass it to Module1.cwnp, and store it in NativeHandle. The OCDummy form
 * leaves it null. GetHandle returns the stored pointer typed for SolidModel.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Supports shape presentation of closed 3D shape.
	/// Subtype of solid_model can be boundary representation solid,
	/// creating by swept, by boolean, or by CSG.
	/// </summary>
	public class OCStepShape_SolidModel : OCStepGeom_GeometricRepresentationItem
	{
		/// <summary>
		/// Reads 8 bytes at handle, so handle must be valid and non-null; ownership defaults to
		/// true.
		/// </summary>
		unsafe public OCStepShape_SolidModel(void* handle): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_SolidModel*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_SolidModel* copy;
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
					// Set once the copy step ends, including when cwns gave null, so the unwind
					// path below is skipped.
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, _props);
					}
				}
				// From here on, the wrapper refers only to its own block, never to the caller's
				// pointer.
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
		
		unsafe public OCStepShape_SolidModel(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_SolidModel*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_SolidModel* copy;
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
		/// Subclasses reach this overload through the base chain, so it must leave NativeHandle
		/// null for them to fill.
		/// </summary>
		unsafe public OCStepShape_SolidModel(OCDummy dummy): base(dummy)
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
		/// Returns null for wrappers built from an OCDummy or when cwns returned null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_SolidModel* GetHandle()
		{
			return (Handle_StepShape_SolidModel*)NativeHandle;
		}
	}
}
