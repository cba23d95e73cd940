/*
 * Wraps unmanaged pointers in ten managed classes that share one shape: each stores a raw void* in
 * a public field and a protected flag recording whether the wrapper counts as owner of that
 * pointer. The one-argument constructor always records ownership, while the two-argument one takes
 * the caller's choice. Neither checks the pointer, so a null or dangling handle is stored
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIGESGraph_ToolHighLight : IDisposable
	{
		/// <summary>
		/// EditorBrowsable hides the field from IntelliSense completion, yet it stays public and
		/// writable. It holds only the pointer value, so the native object itself is not copied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Protected, so derived classes can read and change it; in this code only the constructors
		/// assign it.
		/// </summary>
		protected bool _isOwner;
		/// <summary>
		/// Records ownership unconditionally: new OCIGESGraph_ToolHighLight(p) leaves _isOwner true
		/// even if another wrapper already claims p.
		/// </summary>
		public unsafe OCIGESGraph_ToolHighLight(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// MarshalAs U1 marshals the bool as a single byte instead of the default four-byte BOOL
		/// when it crosses an interop boundary; pass false for a borrowed pointer.
		/// </summary>
		public unsafe OCIGESGraph_ToolHighLight(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolIntercharacterSpacing : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Calling this form twice on the same pointer gives two wrappers that both record
		/// ownership of it.
		/// </summary>
		public unsafe OCIGESGraph_ToolIntercharacterSpacing(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESGraph_ToolIntercharacterSpacing(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolLineFontDefPattern : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Public and mutable: assigning a new pointer later leaves _isOwner as it was, so the flag
		/// can describe a pointer no longer held.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCIGESGraph_ToolLineFontDefPattern(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESGraph_ToolLineFontDefPattern(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolLineFontDefTemplate : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Stores the handle and then the flag, with no validation between them; a null pointer is
		/// accepted and marked as owned.
		/// </summary>
		public unsafe OCIGESGraph_ToolLineFontDefTemplate(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESGraph_ToolLineFontDefTemplate(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolLineFontPredefined : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESGraph_ToolLineFontPredefined(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESGraph_ToolLineFontPredefined(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolNominalSize : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESGraph_ToolNominalSize(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// Example: new OCIGESGraph_ToolNominalSize(p, false) stores p with _isOwner false, while
		/// the one-argument form would store true.
		/// </summary>
		public unsafe OCIGESGraph_ToolNominalSize(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolPick : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESGraph_ToolPick(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESGraph_ToolPick(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolTextDisplayTemplate : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// The void* parameter means any caller of this constructor must itself be compiled with
		/// unsafe code enabled.
		/// </summary>
		public unsafe OCIGESGraph_ToolTextDisplayTemplate(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESGraph_ToolTextDisplayTemplate(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolTextFontDef : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESGraph_ToolTextFontDef(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESGraph_ToolTextFontDef(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESGraph_ToolUniformRectGrid : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESGraph_ToolUniformRectGrid(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// The caller's isOwner is copied straight into the flag; nothing reconciles it with other
		/// wrappers of the same handle.
		/// </summary>
		public unsafe OCIGESGraph_ToolUniformRectGrid(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
}
