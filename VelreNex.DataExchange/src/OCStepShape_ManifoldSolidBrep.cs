/*
 * Wraps a native ManifoldSolidBrep handle as a solid model item and serves as the base of the
 * BrepWithVoids wrapper. Each pointer constructor copies the caller's 8-byte handle value into a
 * block from Module1.cwns, passes it to Module1.cwnp, and stores that block in NativeHandle, with
 * ownership from the argument or true by default. GetHandle casts it back; construction failures
 * dispose the base.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Representes a solid model defined by a boundary representation.
	/// Manifold implies the property that sewing together the faces of the outer shell
	/// along their oriented boundaries yields an orientable 2-manifold, topologically
	/// equivalent to 2-sphere.
	/// </summary>
	public class OCStepShape_ManifoldSolidBrep : OCStepShape_SolidModel
	{
		/// <summary>
		/// Defaults _isOwner to true; the caller's pointer is read once and not kept.
		/// </summary>
		unsafe public OCStepShape_ManifoldSolidBrep(void* handle): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_ManifoldSolidBrep*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_ManifoldSolidBrep* copy;
				try
				{
					// Example: cwns returns block B and handle points at value V, so B receives V
					// and becomes NativeHandle; if cwns returns null, NativeHandle becomes null
					// instead.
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
					// Cleans up _props only when copying or cwnp threw, not on the normal path.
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
				// Ensures a constructor that throws part-way still disposes the base object.
				if (!disposed)
				{
					base.Dispose(true);
				}
			}
		}
		
		unsafe public OCStepShape_ManifoldSolidBrep(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_ManifoldSolidBrep*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_ManifoldSolidBrep* copy;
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
		/// Subclasses such as the BrepWithVoids wrapper call this form through the base chain and
		/// then set NativeHandle themselves.
		/// </summary>
		unsafe public OCStepShape_ManifoldSolidBrep(OCDummy dummy): base(dummy)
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
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_ManifoldSolidBrep* GetHandle()
		{
			return (Handle_StepShape_ManifoldSolidBrep*)NativeHandle;
		}
	}
}
