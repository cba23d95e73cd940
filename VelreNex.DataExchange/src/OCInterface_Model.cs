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
#if VELRENEX_REPEAT // repeat of OCInterface_FileParameter.NativeHandle; the built copy is in OCInterface_FileParameter.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif
		/// <summary>
		/// Tells whether the wrapper owns the native object. It is set once by a constructor and
		/// never changed by the code shown.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_FileParameter._isOwner; the built copy is in OCInterface_FileParameter.cs
		protected bool _isOwner;
#endif
		/// <summary>
		/// Assumes ownership. Wrap a pointer that is owned elsewhere with the two-argument form
		/// instead. A null handle is accepted without a check.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_FileParameter..ctor; the built copy is in OCInterface_FileParameter.cs
		public unsafe OCInterface_FileParameter(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
		/// <summary>
		/// isOwner crosses the native boundary as one byte (U1). Pass false for a borrowed pointer
		/// so two wrappers never both claim it.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_FileParameter..ctor; the built copy is in OCInterface_FileParameter.cs
		public unsafe OCInterface_FileParameter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
	}
	public partial class OCInterface_Array1OfFileParameter : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfFileParameter._isOwner; the built copy is in OCInterface_Array1OfFileParameter.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfFileParameter..ctor; the built copy is in OCInterface_Array1OfFileParameter.cs
		public unsafe OCInterface_Array1OfFileParameter(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfFileParameter..ctor; the built copy is in OCInterface_Array1OfFileParameter.cs
		public unsafe OCInterface_Array1OfFileParameter(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
	}
	public partial class OCInterface_Array1OfHAsciiString : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfHAsciiString.NativeHandle; the built copy is in OCInterface_Array1OfHAsciiString.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfHAsciiString._isOwner; the built copy is in OCInterface_Array1OfHAsciiString.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfHAsciiString..ctor; the built copy is in OCInterface_Array1OfHAsciiString.cs
		public unsafe OCInterface_Array1OfHAsciiString(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_Array1OfHAsciiString..ctor; the built copy is in OCInterface_Array1OfHAsciiString.cs
		public unsafe OCInterface_Array1OfHAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
	}
	public partial class OCInterface_BitMap : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCInterface_BitMap._isOwner; the built copy is in OCInterface_BitMap.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_BitMap..ctor; the built copy is in OCInterface_BitMap.cs
		public unsafe OCInterface_BitMap(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_BitMap..ctor; the built copy is in OCInterface_BitMap.cs
		public unsafe OCInterface_BitMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
	}
	public partial class OCInterface_Category : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#if VELRENEX_REPEAT // repeat of OCInterface_Category._isOwner; the built copy is in OCInterface_Category.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_Category..ctor; the built copy is in OCInterface_Category.cs
		public unsafe OCInterface_Category(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_Category..ctor; the built copy is in OCInterface_Category.cs
		public unsafe OCInterface_Category(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
	}
	public partial class OCInterface_CheckTool : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCInterface_CheckTool.NativeHandle; the built copy is in OCInterface_CheckTool.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_CheckTool._isOwner; the built copy is in OCInterface_CheckTool.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_CheckTool..ctor; the built copy is in OCInterface_CheckTool.cs
		public unsafe OCInterface_CheckTool(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_CheckTool..ctor; the built copy is in OCInterface_CheckTool.cs
		public unsafe OCInterface_CheckTool(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
	}
	public partial class OCInterface_GeneralLib : IDisposable
	{
#if VELRENEX_REPEAT // repeat of OCInterface_GeneralLib.NativeHandle; the built copy is in OCInterface_GeneralLib.cs
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_GeneralLib._isOwner; the built copy is in OCInterface_GeneralLib.cs
		protected bool _isOwner;
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_GeneralLib..ctor; the built copy is in OCInterface_GeneralLib.cs
		public unsafe OCInterface_GeneralLib(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
#endif
#if VELRENEX_REPEAT // repeat of OCInterface_GeneralLib..ctor; the built copy is in OCInterface_GeneralLib.cs
		public unsafe OCInterface_GeneralLib(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
#endif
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
