/*
 * Wraps a MgtTopoDS_TranslateTool handle as an OCMMgt_TShared by copying the caller's 8-byte
 * handle value into a new block. The two handle constructors get the block from Module1.aoft,
 * write the value, pass the block to Module1.aofr, and set NativeHandle and _isOwner on the base.
 * Nested finally blocks clean up after a throw, and GetHandle returns the copied block rather than
 * the caller's pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCMgtTopoDS_TranslateTool
		: OCMMgt_TShared
	{
		public unsafe OCMgtTopoDS_TranslateTool(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// Eight bytes hold one handle value; if aoft returns null, nothing is copied and
				// NativeHandle ends up null.
				Handle_MgtTopoDS_TranslateTool* newHandle = (Handle_MgtTopoDS_TranslateTool*)Module1.aoft(8uL);
				bool copied = false;
				Handle_MgtTopoDS_TranslateTool* result;
				Handle_MgtTopoDS_TranslateTool* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						// Comes after the copy, so aofr receives a block that already holds the
						// caller's handle.
						Module1.aofr((Handle_Standard_Transient*)newHandle);
						value = newHandle;
					}
					else
					{
						value = null;
					}
					result = value;
					copied = true;
				}
				finally
				{
					// copied remains false only if the try threw; the block is then passed to
					// ___CxxCallUnwindDelDtor with Module1.ugk.
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)newHandle);
					}
				}
				base.NativeHandle = (void*)result;
				base._isOwner = true;
				succeeded = true;
			}
			finally
			{
				// If anything fails before succeeded is set, the base Dispose(true) runs during
				// unwinding.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Same sequence as the single-argument constructor, except that ownership comes from
		/// isOwner.
		/// </summary>
		public unsafe OCMgtTopoDS_TranslateTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_MgtTopoDS_TranslateTool* newHandle = (Handle_MgtTopoDS_TranslateTool*)Module1.aoft(8uL);
				bool copied = false;
				Handle_MgtTopoDS_TranslateTool* result;
				Handle_MgtTopoDS_TranslateTool* value;
				try
				{
					if (newHandle != null)
					{
						*(long*)newHandle = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)newHandle);
						value = newHandle;
					}
					else
					{
						value = null;
					}
					result = value;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)newHandle);
					}
				}
				base.NativeHandle = (void*)result;
				base._isOwner = isOwner;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		public unsafe OCMgtTopoDS_TranslateTool(OCDummy dummy)
			: base(dummy)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = (void*)0L;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_MgtTopoDS_TranslateTool* GetHandle()
		{
			// The returned block holds the same value V as the caller's handle but lives at its
			// own address.
			Handle_MgtTopoDS_TranslateTool* result = (Handle_MgtTopoDS_TranslateTool*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
