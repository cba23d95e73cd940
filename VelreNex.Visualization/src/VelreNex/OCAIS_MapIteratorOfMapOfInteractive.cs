/*
 * Wraps a native map iterator pointer. Unlike the handle-copying wrappers, the pointer
 * constructors store the given pointer directly in NativeHandle. GetHandle returns it typed as
 * AIS_MapIteratorOfMapOfInteractive*.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///Creates a MapIterator for a Map with keys of type TheKeyType and values of type TheItemType.
	///</summary>
	public class OCAIS_MapIteratorOfMapOfInteractive: OCTCollection_BasicMapIterator
	{
		#region Constructors

		public unsafe OCAIS_MapIteratorOfMapOfInteractive(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				// The caller's pointer is kept as is, with no copy, so it has to stay valid while
				// this wrapper uses it.
				NativeHandle = handle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// Runs the base Dispose(true) only if an exception escaped before constructed was
				// set.
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_MapIteratorOfMapOfInteractive(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				NativeHandle = handle;
				// Ownership comes from the caller's flag instead of defaulting to true.
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_MapIteratorOfMapOfInteractive(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
            try
            {
				// GetHandle on an instance built this way returns null.
				NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (constructed == false)
				{
					base.Dispose(true);
				}
			}
		}
		#endregion
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::AIS_MapIteratorOfMapOfInteractive* GetHandle()
		{
			var ret = (global::AIS_MapIteratorOfMapOfInteractive*)NativeHandle;
			return ret;
		}
	}
}
