/*
 * Wraps a native Resource_DataMapOfAsciiStringExtendedString pointer as an OCTCollection_BasicMap
 * subclass. handle is stored as is, never copied, and ownership is recorded in the inherited
 * _isOwner. GetHandle returns the same pointer, typed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public class OCResource_DataMapOfAsciiStringExtendedString : OCTCollection_BasicMap
	{
		/// <summary>
		/// The one-argument constructor claims ownership, just as the two-argument form does when
		/// isOwner is true.
		/// </summary>
		public unsafe OCResource_DataMapOfAsciiStringExtendedString (void* handle) : base ((OCDummy)null)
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

		public unsafe OCResource_DataMapOfAsciiStringExtendedString (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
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
				if (!needsCleanup)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCResource_DataMapOfAsciiStringExtendedString (OCDummy dummy) : base (dummy)
		{
			bool needsCleanup = false;
			try
			{
				this.NativeHandle = null;
				needsCleanup = true;
			}
			finally
			{
				// On the dummy path the only guarded step is nulling NativeHandle;
				// base.Dispose(true) would run only if that step threw.
				if (!needsCleanup)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Resource_DataMapOfAsciiStringExtendedString* GetHandle()
		{
			Resource_DataMapOfAsciiStringExtendedString* tmpThis = (Resource_DataMapOfAsciiStringExtendedString*)this.NativeHandle;
			return tmpThis;
		}
	}
}
