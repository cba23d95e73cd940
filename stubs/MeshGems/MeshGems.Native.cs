// Stand-in for the native MeshGems library (CAD description, CADSurf surface mesher, size maps,
// meshes): no mesher and no licence behind it. The functions the binding calls, with the
// signatures its image declares. Objects are allocated and freed for real; every other call does
// nothing and returns the OK status, except the ones that need the mesher (compute, get/write mesh),
// which return an error status as the library does without a licence. No callback is ever called.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal struct meshgems_context_t_ { }
internal struct meshgems_message_t_ { }
internal struct meshgems_cad_t_ { }
internal struct meshgems_cad_face_t_ { }
internal struct meshgems_cad_edge_t_ { }
internal struct meshgems_cad_wire_t_ { }
internal struct meshgems_cad_vertex_t_ { }
internal struct meshgems_cad_point_t_ { }
internal struct meshgems_cadsurf_session_t_ { }
internal struct meshgems_sizemap_creator_t_ { }
internal struct meshgems_sizemap_t_ { }
internal struct meshgems_mesh_t_ { }

internal enum meshgems_generation_type_t_ { }

internal enum meshgems_sizemap_creator_type_t_
{
	meshgems_sizemap_creator_type_iso_3d
}

internal unsafe partial class Module1
{
	/// <summary>Status the library returns when it cannot mesh (here: always, no licence).</summary>
	internal const int MESHGEMS_STATUS_NO_LICENSE = -1;

	// objects owned by another one (the faces, vertices, ... of a cad) are freed with their owner
	private static readonly Dictionary<IntPtr, List<IntPtr>> owned = new Dictionary<IntPtr, List<IntPtr>>();

	private static T* Alloc<T>(void* owner = null) where T : unmanaged
	{
		IntPtr p = Marshal.AllocHGlobal(sizeof(T));
		lock (owned)
		{
			owned[p] = new List<IntPtr>();
			if (owner != null) owned[(IntPtr)owner].Add(p);
		}
		return (T*)p;
	}

	private static void Free(void* p)
	{
		List<IntPtr> children;
		lock (owned)
		{
			if (p == null || !owned.TryGetValue((IntPtr)p, out children)) return;
			owned.Remove((IntPtr)p);
		}
		foreach (IntPtr c in children) Free((void*)c);
		Marshal.FreeHGlobal((IntPtr)p);
	}

	internal static meshgems_context_t_* meshgems_context_new() { return Alloc<meshgems_context_t_>(); }
	internal static void meshgems_context_delete(meshgems_context_t_* p0) { Free(p0); }
	internal static int meshgems_context_set_message_callback(meshgems_context_t_* p0, delegate*<meshgems_message_t_*, void*, int> p1, void* p2) { return 0; }

	/// <summary>
	/// These two always give 0 and a null description, where the library gives the message's number
	/// and its text.
	/// </summary>
	internal static int meshgems_message_get_number(meshgems_message_t_* p0, int* p1) { *p1 = 0; return 0; }
	internal static int meshgems_message_get_description(meshgems_message_t_* p0, sbyte** p1) { *p1 = null; return 0; }

	internal static meshgems_cad_t_* meshgems_cad_new(meshgems_context_t_* p0) { return Alloc<meshgems_cad_t_>(p0); }
	internal static void meshgems_cad_delete(meshgems_cad_t_* p0) { Free(p0); }
	internal static meshgems_cad_face_t_* meshgems_cad_face_new(meshgems_cad_t_* p0, int p1, delegate*<double*, double*, double*, double*, double*, double*, double*, void*, int> p2, void* p3) { return Alloc<meshgems_cad_face_t_>(p0); }
	internal static int meshgems_cad_face_set_orientation(meshgems_cad_face_t_* p0, int p1) { return 0; }
	internal static int meshgems_cad_face_set_surface_parametric_range(meshgems_cad_face_t_* p0, double* p1, double* p2) { return 0; }
	internal static meshgems_cad_edge_t_* meshgems_cad_edge_new(meshgems_cad_face_t_* p0, int p1, double p2, double p3, delegate*<double, double*, double*, double*, void*, int> p4, void* p5) { return Alloc<meshgems_cad_edge_t_>(p0); }
	internal static int meshgems_cad_edge_set_extremities_tag(meshgems_cad_edge_t_* p0, int p1, int p2) { return 0; }
	internal static meshgems_cad_wire_t_* meshgems_cad_wire_new(meshgems_cad_t_* p0, int p1, double p2, double p3, delegate*<double, double*, double*, double*, void*, int> p4, void* p5) { return Alloc<meshgems_cad_wire_t_>(p0); }
	internal static int meshgems_cad_wire_set_extremities_tag(meshgems_cad_wire_t_* p0, int p1, int p2) { return 0; }
	internal static meshgems_cad_vertex_t_* meshgems_cad_vertex_new(meshgems_cad_t_* p0, int p1, double* p2) { return Alloc<meshgems_cad_vertex_t_>(p0); }
	internal static meshgems_cad_point_t_* meshgems_cad_point_new(meshgems_cad_face_t_* p0, int p1, double* p2) { return Alloc<meshgems_cad_point_t_>(p0); }

	internal static meshgems_sizemap_creator_t_* meshgems_sizemap_creator_new(void* p0, meshgems_sizemap_creator_type_t_ p1, double* p2, double* p3) { return Alloc<meshgems_sizemap_creator_t_>(); }
	internal static void meshgems_sizemap_creator_delete(meshgems_sizemap_creator_t_* p0) { Free(p0); }
	internal static int meshgems_sizemap_creator_add_constraint_default_gradation(meshgems_sizemap_creator_t_* p0, double p1) { return 0; }
	internal static int meshgems_sizemap_creator_add_constraint_on_sphere(meshgems_sizemap_creator_t_* p0, double* p1, double p2, double p3) { return 0; }
	internal static meshgems_sizemap_t_* meshgems_sizemap_creator_generate_sizemap(meshgems_sizemap_creator_t_* p0) { return Alloc<meshgems_sizemap_t_>(); }
	internal static void meshgems_sizemap_delete(meshgems_sizemap_t_* p0) { Free(p0); }

	internal static meshgems_cadsurf_session_t_* meshgems_cadsurf_session_new(meshgems_context_t_* p0) { return Alloc<meshgems_cadsurf_session_t_>(); }
	internal static void meshgems_cadsurf_session_delete(meshgems_cadsurf_session_t_* p0) { Free(p0); }
	internal static int meshgems_cadsurf_set_cad(meshgems_cadsurf_session_t_* p0, meshgems_cad_t_* p1) { return 0; }
	internal static int meshgems_cadsurf_set_param(meshgems_cadsurf_session_t_* p0, sbyte* p1, sbyte* p2) { return 0; }
	internal static int meshgems_cadsurf_set_sizemap(meshgems_cadsurf_session_t_* p0, meshgems_sizemap_t_* p1) { return 0; }
	internal static int meshgems_cadsurf_compute_mesh(meshgems_cadsurf_session_t_* p0) { return MESHGEMS_STATUS_NO_LICENSE; }
	internal static int meshgems_cadsurf_get_mesh(meshgems_cadsurf_session_t_* p0, meshgems_mesh_t_** p1) { *p1 = null; return MESHGEMS_STATUS_NO_LICENSE; }
	internal static int meshgems_cadsurf_regain_mesh(meshgems_cadsurf_session_t_* p0, meshgems_mesh_t_* p1) { return 0; }
	internal static int meshgems_mesh_write_mesh(meshgems_mesh_t_* p0, sbyte* p1) { return MESHGEMS_STATUS_NO_LICENSE; }
}
