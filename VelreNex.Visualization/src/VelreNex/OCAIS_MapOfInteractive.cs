/*
 * Wraps a native map pointer. The constructors store the given pointer directly in NativeHandle
 * without copying, and GetHandle returns it typed as AIS_MapOfInteractive*.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
	///<summary>
	///maps an interactive object to a list of selected owner.
	///</summary>
	public class OCAIS_MapOfInteractive: OCTCollection_BasicMap
	{
		#region Constructors

		public unsafe OCAIS_MapOfInteractive(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				// Stored as given and marked owned; a null handle is not rejected and simply makes
				// GetHandle return null.
				NativeHandle = handle;
				_isOwner = true;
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

		public unsafe OCAIS_MapOfInteractive(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
            try
            {
				NativeHandle = handle;
				// Ownership follows the caller's flag rather than defaulting to true.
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

		public unsafe OCAIS_MapOfInteractive(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
            try
            {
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
		/// <summary>
		/// Returns exactly the pointer passed to a constructor, or null after the OCDummy
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::AIS_MapOfInteractive* GetHandle()
		{
			var ret = (global::AIS_MapOfInteractive*)NativeHandle;
			return ret;
		}
	}
}
