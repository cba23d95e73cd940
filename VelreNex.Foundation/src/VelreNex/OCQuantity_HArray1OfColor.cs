/*
 * Gives a native Quantity_HArray1OfColor reference a .NET wrapper built on OCMMgt_TShared. The
 * pointer constructors do not keep handle itself: they copy its first 8 bytes into a block from
 * Module1.aerq, call Module1.aero on it and store it in NativeHandle. Paired try/finally blocks
 * undo partial work if any step throws.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public class OCQuantity_HArray1OfColor : OCMMgt_TShared
	{
		public unsafe OCQuantity_HArray1OfColor (void* handle) : base ((OCDummy)null)
		{
			bool needsCleanup = false;
			try
			{
				// value is tested for zero before use; when it is zero, the object ends with a
				// null NativeHandle instead of failing.
				Handle_Quantity_HArray1OfColor* value = (Handle_Quantity_HArray1OfColor*)Module1.aerq(8uL);
				bool cFlag = false;
				Handle_Quantity_HArray1OfColor* copyHandle;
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
						copyHandle = (Handle_Quantity_HArray1OfColor*)0L;
					}
					var copyHandle2 = copyHandle;
					cFlag = true;
					this.NativeHandle = (void*)copyHandle2;
					this._isOwner = true;
					needsCleanup = true;
				}
				finally
				{
					// If anything threw before cFlag became true, value is passed with Module1.ouo
					// to ___CxxCallUnwindDelDtor.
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

		public unsafe OCQuantity_HArray1OfColor (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base ((OCDummy)null)
		{
			bool needsCleanup = false;
			try
			{
				Handle_Quantity_HArray1OfColor* value = (Handle_Quantity_HArray1OfColor*)Module1.aerq(8uL);
				bool cFlag = false;
				Handle_Quantity_HArray1OfColor* copyHandle;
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
						copyHandle = (Handle_Quantity_HArray1OfColor*)0L;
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

		/// <summary>
		/// The dummy path sets only NativeHandle, to null, and leaves _isOwner as the base
		/// constructor left it.
		/// </summary>
		public unsafe OCQuantity_HArray1OfColor (OCDummy dummy) : base (dummy)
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
		public unsafe Handle_Quantity_HArray1OfColor* GetHandle()
		{
			// Returns the block filled in by the constructor, not the handle the caller passed in.
			Handle_Quantity_HArray1OfColor* tmpThis = (Handle_Quantity_HArray1OfColor*)this.NativeHandle;
			return tmpThis;
		}
	}
}
