/*
 * Wraps native object pointers in managed classes, one class per name, each holding a raw pointer
 * and a flag saying whether the wrapper owns what it points to. Every class repeats the same
 * pattern: the one-argument constructor stores the pointer and marks the wrapper as owner, and the
 * two-argument constructor takes ownership from the caller. Neither constructor checks the
 * pointer, so a null handle gives a wrapper whose NativeHandle is null. The classes share no state
 * with one another, and each is declared IDisposable.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCRWStepGeom_RWAxis1Placement : IDisposable
	{
		/// <summary>
		/// EditorBrowsable(Never) only hides this from IntelliSense; the field stays public and
		/// writable, so any caller can replace the pointer after construction.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Protected, so subclasses can read and change ownership after construction.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Always marks the wrapper as owner; use the two-argument form for a pointer the wrapper
		/// must not own.
		/// </summary>
		public unsafe OCRWStepGeom_RWAxis1Placement(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// MarshalAs(U1) makes the flag a one-byte boolean when this constructor is reached through
		/// interop, while managed callers pass an ordinary bool.
		/// </summary>
		public unsafe OCRWStepGeom_RWAxis1Placement(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWAxis2Placement2d : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCRWStepGeom_RWAxis2Placement2d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepGeom_RWAxis2Placement2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWAxis2Placement3d : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCRWStepGeom_RWAxis2Placement3d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepGeom_RWAxis2Placement3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWBezierCurve : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// If the same pointer is wrapped twice with this form, both wrappers record themselves as
		/// owner of one native object.
		/// </summary>
		public unsafe OCRWStepGeom_RWBezierCurve(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Passing false leaves the native object's lifetime with whatever else holds the pointer.
		/// </summary>
		public unsafe OCRWStepGeom_RWBezierCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWBezierCurveAndRationalBSplineCurve : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCRWStepGeom_RWBezierCurveAndRationalBSplineCurve(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepGeom_RWBezierCurveAndRationalBSplineCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWBezierSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCRWStepGeom_RWBezierSurface(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepGeom_RWBezierSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWBezierSurfaceAndRationalBSplineSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		/// <summary>
		/// Both fields are assigned directly, so the handle is kept exactly as given, with no copy
		/// made.
		/// </summary>
		public unsafe OCRWStepGeom_RWBezierSurfaceAndRationalBSplineSurface(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepGeom_RWBezierSurfaceAndRationalBSplineSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWBoundaryCurve : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCRWStepGeom_RWBoundaryCurve(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCRWStepGeom_RWBoundaryCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWBoundedCurve : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCRWStepGeom_RWBoundedCurve(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Ownership here comes from the isOwner argument rather than the default of true.
		/// </summary>
		public unsafe OCRWStepGeom_RWBoundedCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}

	public partial class OCRWStepGeom_RWBoundedSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCRWStepGeom_RWBoundedSurface(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Wrapping with isOwner false suits a pointer another object controls, and this wrapper
		/// then records no ownership of it.
		/// </summary>
		public unsafe OCRWStepGeom_RWBoundedSurface(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}
	}
}
