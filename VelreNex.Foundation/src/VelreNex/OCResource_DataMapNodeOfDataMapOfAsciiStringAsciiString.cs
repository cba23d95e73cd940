/*
 * Wraps a native Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString reference as an
 * OCTCollection_MapNode. Instead of storing handle directly, each pointer constructor takes a
 * block from Module1.aerq(8), copies the first long found at handle into it, hands it to
 * Module1.aero, and only then publishes it as NativeHandle. Two flags track progress: cFlag guards
 * the block and needsCleanup guards the whole object, and each drives its own finally.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public class OCResource_DataMapNodeOfDataMapOfAsciiStringAsciiString : OCTCollection_MapNode
	{
		public unsafe OCResource_DataMapNodeOfDataMapOfAsciiStringAsciiString (void* handle) : base ((OCDummy)null)
		{
			bool needsCleanup = false;
			try
			{
				// Eight is requested because exactly one 8-byte long is written into the block.
				Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString* value = (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString*)Module1.aerq(8uL);
				bool cFlag = false;
				Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString* copyHandle;
				try
				{
					// On a zero block the copy is skipped: copyHandle is null, NativeHandle
					// becomes null, and _isOwner is still set.
					if ((long)value != 0)
					{
						*(long*)value = *(long*)handle;
						Module1.aero((Handle_Standard_Transient*)value);
						copyHandle = value;
					}
					else
					{
						copyHandle = (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString*)0L;
					}
					var copyHandle2 = copyHandle;
					// cFlag is set before NativeHandle is assigned, so once the copy and
					// Module1.aero succeed, the inner finally leaves value alone.
					cFlag = true;
					this.NativeHandle = (void*)copyHandle2;
					this._isOwner = true;
					needsCleanup = true;
				}
				finally
				{
					// With cFlag false, value is handed with Module1.ouo to
					// ___CxxCallUnwindDelDtor, and the exception then reaches the outer finally.
					if (!cFlag)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), (void*)value);
					}
				}
			}
			finally
			{
				if (!needsCleanup)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCResource_DataMapNodeOfDataMapOfAsciiStringAsciiString (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
		{
			bool needsCleanup = false;
			try
			{
				Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString* value = (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString*)Module1.aerq(8uL);
				bool cFlag = false;
				Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString* copyHandle;
				try
				{
					if ((long)value != 0)
					{
						*(long*)value = *(long*)handle;
						Module1.aero((Handle_Standard_Transient*)value);
						copyHandle = value;
					}
					else
					{
						copyHandle = (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString*)0L;
					}
					var copyHandle2 = copyHandle;
					cFlag = true;
					this.NativeHandle = (void*)copyHandle2;
					this._isOwner = isOwner;
					needsCleanup = true;
				}
				finally
				{
					if (!cFlag)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ouo), (void*)value);
					}
				}
			}
			finally
			{
				if (!needsCleanup)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCResource_DataMapNodeOfDataMapOfAsciiStringAsciiString (OCDummy dummy) : base (dummy)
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
		public unsafe Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString* GetHandle()
		{
			// Yields the copied block rather than the caller's handle, or null for a node built
			// from OCDummy.
			Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString* tmpThis = (Handle_Resource_DataMapNodeOfDataMapOfAsciiStringAsciiString*)this.NativeHandle;
			return tmpThis;
		}
	}
}
