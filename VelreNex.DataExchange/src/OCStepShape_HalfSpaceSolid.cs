using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Describes a solid model which is the portion of 3D space limited by a
	/// Surface. The portion of space is defined as follows: a small portion of
	/// space is bounded by EntireSurface, then the surface is infinitely extended
	/// and divides this portion in two parts. The part not containing EntireSurface
	/// is the half space.
	/// BaseSurface is limiting the half space.
	/// AgreementFlag is true if the normal of the base surface (at each point) is
	/// oriented towards the half space interior.
	/// </summary>
	public class OCStepShape_HalfSpaceSolid : OCStepGeom_GeometricRepresentationItem
	{
		/// <summary>
		/// Copies one 64-bit word from handle into an 8-byte block and owns that copy; handle must
		/// point to readable memory.
		/// </summary>
		unsafe public OCStepShape_HalfSpaceSolid(void* handle): base((OCDummy)null)
		{
			// True only after construction succeeds; a throw before that disposes the base part.
			var disposed = false;
			try
			{
				// 8UL requests exactly one long, the width of the word copied below.
				var _props = (Handle_StepShape_HalfSpaceSolid*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_HalfSpaceSolid* copy;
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
						// A null _props leaves NativeHandle null with no exception.
						copy = null;
					}
					// Set once the copy and cwnp return; any earlier throw passes _props to the
					// unwind call.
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
		
		/// <summary>
		/// Same copy as the one-argument form, with ownership taken from isOwner.
		/// </summary>
		unsafe public OCStepShape_HalfSpaceSolid(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_HalfSpaceSolid*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_HalfSpaceSolid* copy;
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
		/// Used by derived classes; NativeHandle stays zero until the derived constructor sets it.
		/// </summary>
		unsafe public OCStepShape_HalfSpaceSolid(OCDummy dummy): base(dummy)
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
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_HalfSpaceSolid* GetHandle()
		{
			return (Handle_StepShape_HalfSpaceSolid*)NativeHandle;
		}
	}
}
