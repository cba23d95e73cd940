/*
 * Declares thirty wrapper classes with the same layout: a public raw pointer field hidden from
 * IntelliSense and a protected ownership flag, both set only in constructors here. The
 * single-argument constructor always sets the flag to true; the two-argument constructor copies
 * the caller's value, which is marshaled as one byte. Data flows one way, from the constructor
 * arguments into the fields, with no null check, no copy of the native object and no link between
 * wrappers that share a pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIGESSolid : IDisposable
	{
		/// <summary>
		/// EditorBrowsable Never removes the field from completion lists only; code that names it
		/// still compiles and may read or overwrite it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Protected rather than private, so a derived class may read or reset the ownership
		/// record.
		/// </summary>
		protected bool _isOwner;
		/// <summary>
		/// Example: new OCIGESSolid(p) stores p and sets _isOwner true; a second new OCIGESSolid(p)
		/// also sets true, so both claim p.
		/// </summary>
		public unsafe OCIGESSolid(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// With U1 the bool is marshaled as one byte rather than the default four-byte BOOL; false
		/// records that this wrapper is not the owner.
		/// </summary>
		public unsafe OCIGESSolid(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_Array1OfFace : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// No null check: passing a null pointer yields a wrapper that holds null and still counts
		/// itself owner.
		/// </summary>
		public unsafe OCIGESSolid_Array1OfFace(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// Example: wrapping a pointer already owned by another OCIGESSolid_Array1OfFace with
		/// isOwner false keeps exactly one wrapper marked as owner.
		/// </summary>
		public unsafe OCIGESSolid_Array1OfFace(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_Array1OfLoop : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Written by the constructors and never afterwards in this code, so it reflects the choice
		/// made at construction.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCIGESSolid_Array1OfLoop(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// The handle is assigned first and the flag second; neither field assignment can throw, so
		/// construction always completes.
		/// </summary>
		public unsafe OCIGESSolid_Array1OfLoop(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_Array1OfShell : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Only the pointer value is stored; the native object behind it is neither copied nor
		/// touched here.
		/// </summary>
		public unsafe OCIGESSolid_Array1OfShell(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_Array1OfShell(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_Array1OfVertexList : IDisposable
	{
		/// <summary>
		/// NativeHandle is an instance field, so each wrapper keeps its own copy of the pointer
		/// value even when several wrap the same object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_Array1OfVertexList(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// Example: new OCIGESSolid_Array1OfVertexList(p, true) matches the one-argument form
		/// exactly; only false changes the outcome.
		/// </summary>
		public unsafe OCIGESSolid_Array1OfVertexList(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolBlock : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Declared unsafe because of the void* parameter; callers need an unsafe context to pass a
		/// pointer in.
		/// </summary>
		public unsafe OCIGESSolid_ToolBlock(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolBlock(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolBooleanTree : IDisposable
	{
		/// <summary>
		/// Not readonly: reassigning it after construction replaces the pointer but keeps the old
		/// ownership flag.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolBooleanTree(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// When marshaled, true is sent as byte 1 and false as byte 0 because of the U1 setting.
		/// </summary>
		public unsafe OCIGESSolid_ToolBooleanTree(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolConeFrustum : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Ownership defaults to true here, so use this form only for a pointer the wrapper should
		/// own.
		/// </summary>
		public unsafe OCIGESSolid_ToolConeFrustum(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolConeFrustum(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolConicalSurface : IDisposable
	{
		/// <summary>
		/// A single pointer-sized field, four bytes in a 32-bit process and eight in a 64-bit one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolConicalSurface(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// Both fields are set in one straight-line body with no branching, so the result depends
		/// only on the two arguments.
		/// </summary>
		public unsafe OCIGESSolid_ToolConicalSurface(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolCylinder : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Protected access lets subclasses see the flag, but code outside the class hierarchy
		/// cannot read it.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolCylinder(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// Passing true is equivalent to the one-argument constructor; passing false records a
		/// non-owning wrapper.
		/// </summary>
		public unsafe OCIGESSolid_ToolCylinder(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolCylindricalSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolCylindricalSurface(void* handle)
 		{
			// The handle is taken as given; a dangling or null pointer is not detected at
			// construction.
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolCylindricalSurface(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolEdgeList : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Example: new OCIGESSolid_ToolEdgeList(p) followed by new OCIGESSolid_ToolEdgeList(p,
		/// false) gives one owner and one non-owner over the same p.
		/// </summary>
		public unsafe OCIGESSolid_ToolEdgeList(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolEdgeList(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolEllipsoid : IDisposable
	{
		/// <summary>
		/// Hidden from IntelliSense but still a public field, so any assembly referencing the class
		/// can change the pointer directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolEllipsoid(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolEllipsoid(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolFace : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolFace(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// The isOwner argument is the sole input to the flag, so a wrong value here persists for
		/// the wrapper's lifetime unless a subclass changes it.
		/// </summary>
		public unsafe OCIGESSolid_ToolFace(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolLoop : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// The two constructors differ only in the flag; this one fixes it at true.
		/// </summary>
		public unsafe OCIGESSolid_ToolLoop(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolLoop(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolManifoldSolid : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolManifoldSolid(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolManifoldSolid(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolPlaneSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolPlaneSurface(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolPlaneSurface(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolRightAngularWedge : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Two wrappers built this way over one pointer both record ownership; to keep at most one
		/// owner, build the rest with the two-argument form.
		/// </summary>
		public unsafe OCIGESSolid_ToolRightAngularWedge(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolRightAngularWedge(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolSelectedComponent : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolSelectedComponent(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// isOwner is a bool, so only two states exist, owner or not; there is no shared or counted
		/// ownership here.
		/// </summary>
		public unsafe OCIGESSolid_ToolSelectedComponent(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolShell : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolShell(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolShell(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolSolidAssembly : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Ownership is decided per wrapper instance; no static state ties wrappers of the same
		/// pointer together.
		/// </summary>
		public unsafe OCIGESSolid_ToolSolidAssembly(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolSolidAssembly(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolSolidInstance : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolSolidInstance(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// Example: new OCIGESSolid_ToolSolidInstance(q, false) leaves _isOwner false even if no
		/// other wrapper owns q.
		/// </summary>
		public unsafe OCIGESSolid_ToolSolidInstance(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolSolidOfLinearExtrusion : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolSolidOfLinearExtrusion(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolSolidOfLinearExtrusion(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolSolidOfRevolution : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Sets the flag after storing the handle; the two assignments are independent, so their
		/// order does not change the result.
		/// </summary>
		public unsafe OCIGESSolid_ToolSolidOfRevolution(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolSolidOfRevolution(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolSphere : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolSphere(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolSphere(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolSphericalSurface : IDisposable
	{
		/// <summary>
		/// EditorBrowsable affects tooling only; it has no effect on accessibility or runtime
		/// behavior.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolSphericalSurface(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolSphericalSurface(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolToroidalSurface : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolToroidalSurface(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		/// <summary>
		/// With U1 marshaling the flag occupies one byte on the native side, matching a one-byte
		/// boolean.
		/// </summary>
		public unsafe OCIGESSolid_ToolToroidalSurface(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolTorus : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolTorus(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolTorus(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			// Copies the caller's flag verbatim; after a false, this wrapper never counts as owner
			// unless a subclass changes the flag.
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_ToolVertexList : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIGESSolid_ToolVertexList(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_ToolVertexList(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
	}
	public partial class OCIGESSolid_TopoBuilder : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		/// <summary>
		/// Like every other one-argument constructor here, this form always claims ownership of the
		/// given pointer.
		/// </summary>
		public unsafe OCIGESSolid_TopoBuilder(void* handle)
 		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCIGESSolid_TopoBuilder(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
 		{
			NativeHandle = handle;
			// Final assignment; once it runs the wrapper holds exactly the pointer and flag it was
			// given.
			_isOwner = isOwner;
		}
	}
}
