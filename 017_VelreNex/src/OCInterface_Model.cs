using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCInterface_FileParameter : IDisposable
	{
		/// <summary>
		/// NativeHandle is public for other binding code but hidden from IntelliSense. It stays
		/// writable, and writing it does not update _isOwner.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Tells whether the wrapper owns the native object. It is set once by a constructor and
		/// never changed by the code shown.
		/// </summary>
		protected bool _isOwner;
		/// <summary>
		/// Assumes ownership. Wrap a pointer that is owned elsewhere with the two-argument form
		/// instead. A null handle is accepted without a check.
		/// </summary>
		public unsafe OCInterface_FileParameter(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// isOwner crosses the native boundary as one byte (U1). Pass false for a borrowed pointer
		/// so two wrappers never both claim it.
		/// </summary>
		public unsafe OCInterface_FileParameter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCInterface_Array1OfFileParameter : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCInterface_Array1OfFileParameter(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCInterface_Array1OfFileParameter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCInterface_Array1OfHAsciiString : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCInterface_Array1OfHAsciiString(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCInterface_Array1OfHAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCInterface_BitMap : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCInterface_BitMap(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCInterface_BitMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCInterface_Category : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCInterface_Category(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCInterface_Category(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCInterface_CheckTool : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCInterface_CheckTool(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCInterface_CheckTool(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCInterface_GeneralLib : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCInterface_GeneralLib(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCInterface_GeneralLib(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCInterface_ReaderLib : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCInterface_ReaderLib(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCInterface_ReaderLib(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
}
