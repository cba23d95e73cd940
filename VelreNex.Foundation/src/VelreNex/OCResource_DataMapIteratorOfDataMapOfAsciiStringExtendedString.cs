/*
 * Puts a .NET face on a native Resource_DataMapIteratorOfDataMapOfAsciiStringExtendedString
 * pointer by subclassing OCTCollection_BasicMapIterator. The pointer is stored unchanged in the
 * inherited NativeHandle, ownership goes into _isOwner, and GetHandle reinterprets the pointer as
 * the typed iterator.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public class OCResource_DataMapIteratorOfDataMapOfAsciiStringExtendedString : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// The one-argument form marks the wrapper as owner; the two-argument form that follows
		/// lets the caller choose.
		/// </summary>
		public unsafe OCResource_DataMapIteratorOfDataMapOfAsciiStringExtendedString (void* handle) : base ((OCDummy)null)
		{
			bool needsCleanup = false;
			try
			{
				this.NativeHandle = handle;
				this._isOwner = true;
				needsCleanup = true;
			}
			finally
			{
				if (!needsCleanup)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCResource_DataMapIteratorOfDataMapOfAsciiStringExtendedString (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
		{
			bool needsCleanup = false;
			try
			{
				this.NativeHandle = handle;
				this._isOwner = isOwner;
				needsCleanup = true;
			}
			finally
			{
				// base.Dispose(true) runs only if an exception left needsCleanup false, which
				// disposes the partly built instance before the exception continues.
				if (!needsCleanup)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCResource_DataMapIteratorOfDataMapOfAsciiStringExtendedString (OCDummy dummy) : base (dummy)
		{
			bool needsCleanup = false;
			try
			{
				this.NativeHandle = null;
				needsCleanup = true;
			}
			finally
			{
				if (!needsCleanup)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Resource_DataMapIteratorOfDataMapOfAsciiStringExtendedString* GetHandle()
		{
			Resource_DataMapIteratorOfDataMapOfAsciiStringExtendedString* tmpThis = (Resource_DataMapIteratorOfDataMapOfAsciiStringExtendedString*)this.NativeHandle;
			return tmpThis;
		}
	}
}
