/*
 * Wraps a native Block handle as a geometric representation item. Each pointer constructor copies
 * the 8-byte handle value the caller points at into the block returned by Module1.cwns, passes
 * that block to Module1.cwnp, and stores the block, not the caller's pointer, in NativeHandle.
 * GetHandle casts it back. Nested finally blocks clean up partial work if a step throws.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Describes a block, which is defined by a position, a length, a width and
	/// a depth.
	/// </summary>
	public class OCStepShape_Block : OCStepGeom_GeometricRepresentationItem
	{
		/// <summary>
		/// handle must be non-null and readable for 8 bytes, because its first long is read
		/// directly.
		/// </summary>
		unsafe public OCStepShape_Block(void* handle): base((OCDummy)null)
		{
			// Set only as the last step, so it means that construction finished; while it is
			// false, the outer finally disposes the base.
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_Block*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_Block* copy;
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
						// A null result from cwns is not treated as an error: NativeHandle becomes
						// null and construction still completes.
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
		
		unsafe public OCStepShape_Block(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_Block*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_Block* copy;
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
		
		unsafe public OCStepShape_Block(OCDummy dummy): base(dummy)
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
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_Block* GetHandle()
		{
			return (Handle_StepShape_Block*)NativeHandle;
		}
	}
}
