/*
 * Wraps a native BooleanResult handle as a geometric representation item. The pointer constructors
 * duplicate the handle value into a separate 8-byte block, run Module1.cwnp on it, and keep that
 * block as NativeHandle. The OCDummy constructor leaves the handle null. Two try/finally layers
 * undo partial work: the inner layer for the block, the outer layer for the base object.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;

namespace VelreNex
{
	/// <summary>
	/// Supports shape representation by Boolean operation on two shapes.
	/// </summary>
	public class OCStepShape_BooleanResult : OCStepGeom_GeometricRepresentationItem
	{
		unsafe public OCStepShape_BooleanResult(void* handle): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BooleanResult*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BooleanResult* copy;
				try
				{
					// Example: if handle points at 8 bytes holding V, _props ends up holding V and
					// NativeHandle points at _props, so later writes at handle do not reach this
					// wrapper.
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
					// copied is still false only when an exception escaped before the copy
					// finished; _props is then passed to ___CxxCallUnwindDelDtor with
					// Module1.avnj.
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
		/// The copy steps are the same as in the single-argument form; only the stored ownership
		/// flag differs.
		/// </summary>
		unsafe public OCStepShape_BooleanResult(void* handle, bool isOwner): base((OCDummy)null)
		{
			var disposed = false;
			try
			{
				var _props = (Handle_StepShape_BooleanResult*)Module1.cwns(8UL);
				var copied = false;
				Handle_StepShape_BooleanResult* copy;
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
		
		unsafe public OCStepShape_BooleanResult(OCDummy dummy): base(dummy)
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
		
		[EditorBrowsable(EditorBrowsableState.Never)]unsafe public Handle_StepShape_BooleanResult* GetHandle()
		{
			return (Handle_StepShape_BooleanResult*)NativeHandle;
		}
	}
}
