/*
 * Wraps a native Handle_TColgp_HSequenceOfVec2d for managed code and keeps its pointer in the
 * inherited NativeHandle. Each pointer constructor allocates a fresh native handle block, copies
 * the caller's handle value into it and hands the block to NativeModule.BeginHandleScope; the only
 * difference between them is how _isOwner is set. The dummy constructor stores null, and GetHandle
 * casts NativeHandle back to the typed handle.
 */
using VelreNex;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCTColgp_HSequenceOfVec2d : OCMMgt_TShared
	{
		public unsafe OCTColgp_HSequenceOfVec2d(void* handle) : base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				// The allocation is native, through NativeModule.OperatorNew, so on failure the
				// block must go back through NativeModule.OperatorDelete, as the finally below
				// does.
				Handle_TColgp_HSequenceOfVec2d* handle_TColgp_HSequenceOfVec2d = (Handle_TColgp_HSequenceOfVec2d*)NativeModule.OperatorNew((ulong)((long)sizeof(Handle_TColgp_HSequenceOfVec2d)));
				bool flag2 = false;
				Handle_TColgp_HSequenceOfVec2d* created;
				Handle_TColgp_HSequenceOfVec2d* ptr;
				try
				{
					// A null allocation leaves NativeHandle null with no copy. Otherwise one
					// eight-byte read takes the value at handle into the new block; handle must
					// point at readable memory and is not stored.
					if (handle_TColgp_HSequenceOfVec2d != null)
					{
						*(long*)handle_TColgp_HSequenceOfVec2d = *(long*)handle;
						NativeModule.BeginHandleScope((Handle_Standard_Transient*)handle_TColgp_HSequenceOfVec2d);
						created = handle_TColgp_HSequenceOfVec2d;
					}
					else
					{
						created = null;
					}
					ptr = created;
					flag2 = true;
				}
				finally
				{
					// flag2 is set only after the copy and the scope call finish, so an exception
					// in either deletes the fresh block here.
					if (!flag2)
					{
						NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)&NativeModule.OperatorDelete, (void*)handle_TColgp_HSequenceOfVec2d);
					}
				}
				this.NativeHandle = ptr;
				this._isOwner = true;
				flag = true;
			}
			finally
			{
				// Any exception before flag is set makes the base dispose this object before the
				// exception propagates.
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCTColgp_HSequenceOfVec2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_TColgp_HSequenceOfVec2d* handle_TColgp_HSequenceOfVec2d = (Handle_TColgp_HSequenceOfVec2d*)NativeModule.OperatorNew((ulong)((long)sizeof(Handle_TColgp_HSequenceOfVec2d)));
				bool flag2 = false;
				Handle_TColgp_HSequenceOfVec2d* created;
				Handle_TColgp_HSequenceOfVec2d* ptr;
				try
				{
					if (handle_TColgp_HSequenceOfVec2d != null)
					{
						*(long*)handle_TColgp_HSequenceOfVec2d = *(long*)handle;
						NativeModule.BeginHandleScope((Handle_Standard_Transient*)handle_TColgp_HSequenceOfVec2d);
						created = handle_TColgp_HSequenceOfVec2d;
					}
					else
					{
						created = null;
					}
					ptr = created;
					flag2 = true;
				}
				finally
				{
					if (!flag2)
					{
						NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)&NativeModule.OperatorDelete, (void*)handle_TColgp_HSequenceOfVec2d);
					}
				}
				this.NativeHandle = ptr;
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

		public unsafe OCTColgp_HSequenceOfVec2d(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TColgp_HSequenceOfVec2d* GetHandle()
		{
			return (Handle_TColgp_HSequenceOfVec2d*)this.NativeHandle;
		}
	}
}
