/*
 * Exposes a native map-node handle to managed code through the map-node wrapper hierarchy. The two
 * pointer constructors differ only in the ownership flag. Both allocate a private 8-byte cell,
 * copy the value stored at the incoming address, register the cell with NativeInterop.BeginScope
 * and keep the cell, not the caller's pointer, as NativeHandle. The OCDummy constructor builds an
 * empty wrapper whose handle is null, and GetHandle returns whatever NativeHandle holds, cast to
 * the node handle type.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_StdMapNodeOfMapOfInteractive : OCTCollection_MapNode
	{
		public unsafe OCAIS_StdMapNodeOfMapOfInteractive(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// 8 bytes matches the single long written into the cell below, so the cell holds
				// exactly one copied handle value.
				Handle_AIS_StdMapNodeOfMapOfInteractive* copy = (Handle_AIS_StdMapNodeOfMapOfInteractive*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_StdMapNodeOfMapOfInteractive* result;
					if (copy != null)
					{
						*(long*)copy = (long)((ulong)(*(long*)handle));
						NativeInterop.BeginScope((Handle_Standard_Transient*)copy);
						result = copy;
					}
					else
					{
						result = null;
					}
					Handle_AIS_StdMapNodeOfMapOfInteractive* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					// Ownership is fixed to true here; the two-argument overload takes it from the
					// caller instead.
					this._isOwner = true;
					succeeded = true;
				}
				finally
				{
					bool copyFailed = !copied;
					if (copyFailed)
					{
						NativeInterop.Free((void*)copy);
					}
				}
			}
			finally
			{
				// succeeded is still false only if an exception escaped the inner block. In that
				// case the partly built base object is disposed before the exception propagates.
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_StdMapNodeOfMapOfInteractive(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_StdMapNodeOfMapOfInteractive* copy = (Handle_AIS_StdMapNodeOfMapOfInteractive*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_StdMapNodeOfMapOfInteractive* result;
					if (copy != null)
					{
						*(long*)copy = (long)((ulong)(*(long*)handle));
						NativeInterop.BeginScope((Handle_Standard_Transient*)copy);
						result = copy;
					}
					else
					{
						result = null;
					}
					Handle_AIS_StdMapNodeOfMapOfInteractive* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = isOwner;
					succeeded = true;
				}
				finally
				{
					bool copyFailed = !copied;
					if (copyFailed)
					{
						NativeInterop.Free((void*)copy);
					}
				}
			}
			finally
			{
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_StdMapNodeOfMapOfInteractive(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = null;
				succeeded = true;
			}
			finally
			{
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_AIS_StdMapNodeOfMapOfInteractive* GetHandle()
		{
			Handle_AIS_StdMapNodeOfMapOfInteractive* result = (Handle_AIS_StdMapNodeOfMapOfInteractive*)base.NativeHandle;
			return result;
		}
	}
}
