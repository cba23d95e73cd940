/*
 * Wraps a native TColgp_SequenceOfXYZ pointer for managed code on top of
 * OCTCollection_BaseSequence. The pointer constructors store the given pointer as is, with no
 * allocation or copy, and set _isOwner either to true or to the caller's value. The dummy
 * constructor stores null, and GetHandle casts NativeHandle back to the typed pointer.
 */
using VelreNex;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCTColgp_SequenceOfXYZ : OCTCollection_BaseSequence
	{
		public unsafe OCTColgp_SequenceOfXYZ(void* handle) : base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				// handle is not checked, so a null argument gives a wrapper whose NativeHandle is
				// null.
				this.NativeHandle = handle;
				this._isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCTColgp_SequenceOfXYZ(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				this.NativeHandle = handle;
				this._isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCTColgp_SequenceOfXYZ(OCDummy dummy) : base(dummy)
		{
			bool flag = false;
			try
			{
				this.NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe TColgp_SequenceOfXYZ* GetHandle()
		{
			return (TColgp_SequenceOfXYZ*)this.NativeHandle;
		}
	}
}
