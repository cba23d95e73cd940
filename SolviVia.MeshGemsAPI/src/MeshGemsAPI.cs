using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SolviVia_MeshGemsAPI
{
	public enum FaceOrientation
	{
		FO_forward,
		FO_reversed
	}

	/// <summary>
	/// Surface meshing of a CAD model with the MeshGems surface mesher: the model is described by
	/// faces, edges, vertices and points whose geometry the mesher evaluates through callbacks, then
	/// meshed into a .mesh file. Messages of the mesher go to MessagedHandler.
	/// </summary>
	public unsafe class MeshGemsAPI
	{
		private meshgems_context_t_* _context;
		private meshgems_cad_t_* _cad;
		private GCHandle _self;
		private readonly List<MGBaseClass> _objects = new List<MGBaseClass>();

		public Action<string> MessagedHandler { get; set; }

		public MeshGemsAPI()
		{
			_self = GCHandle.Alloc(this);
			_context = Module1.meshgems_context_new();
			Module1.meshgems_context_set_message_callback(_context, &MessageCallback, (void*)GCHandle.ToIntPtr(_self));
			_cad = Module1.meshgems_cad_new(_context);
		}

		public void AddSurface(int tag, Surface surface, FaceOrientation orientation)
		{
			surface.Face = Module1.meshgems_cad_face_new(_cad, tag, &Module1.SurfaceCallback, Register(surface));
			Module1.meshgems_cad_face_set_orientation(surface.Face, (int)orientation);
		}

		public void SetParamRange(Surface surface, double[] urange, double[] vrange)
		{
			fixed (double* u = urange, v = vrange)
			{
				Module1.meshgems_cad_face_set_surface_parametric_range(surface.Face, u, v);
			}
		}

		/// <summary>Adds an edge of the surface by its p-curve, or a free edge by its 3-D curve when surface is null.</summary>
		public void AddCurve(int tag, Surface surface, Curve curve, double tmin, double tmax)
		{
			if (surface != null)
				curve.Edge = Module1.meshgems_cad_edge_new(surface.Face, tag, tmin, tmax, &Module1.CurveCallback, Register(curve));
			else
				curve.Wire = Module1.meshgems_cad_wire_new(_cad, tag, tmin, tmax, &Module1.Curve3dDerivativesCallback, Register(curve));
		}

		public void AddVertex(int tag, double[] xyz)
		{
			fixed (double* p = xyz)
			{
				Module1.meshgems_cad_vertex_new(_cad, tag, p);
			}
		}

		/// <summary>Adds an isolated point of the surface, given by its uv.</summary>
		public void AddPoint(int tag, double[] uv, Surface surface)
		{
			fixed (double* p = uv)
			{
				Module1.meshgems_cad_point_new(surface.Face, tag, p);
			}
		}

		public void SetCurvePoints(Curve curve, int firstVertexTag, int lastVertexTag)
		{
			if (curve.Edge != null)
				Module1.meshgems_cad_edge_set_extremities_tag(curve.Edge, firstVertexTag, lastVertexTag);
			else
				Module1.meshgems_cad_wire_set_extremities_tag(curve.Wire, firstVertexTag, lastVertexTag);
		}

		/// <summary>
		/// Meshes the model with the given mesher parameters and, when a size map is given, sizes
		/// (x, y, z, size, size) at points within the box minPoint..maxPoint graded by gradation;
		/// writes the mesh to file. Returns the mesher's status (0 on success).
		/// </summary>
		public int GenerateSurfaceMesh(string file, Dictionary<string, string> options, List<double[]> sizemap,
			double gradation, double[] minPoint, double[] maxPoint)
		{
			var session = Module1.meshgems_cadsurf_session_new(_context);
			meshgems_sizemap_creator_t_* creator = null;
			meshgems_sizemap_t_* map = null;
			try
			{
				int ret = Module1.meshgems_cadsurf_set_cad(session, _cad);
				if (ret != 0) return ret;
				foreach (var option in options)
				{
					ret = SetParam(session, option.Key, option.Value);
					if (ret != 0) return ret;
				}

				if (sizemap != null)
				{
					fixed (double* min = minPoint, max = maxPoint)
					{
						creator = Module1.meshgems_sizemap_creator_new(_cad, meshgems_sizemap_creator_type_t_.meshgems_sizemap_creator_type_iso_3d, min, max);
					}
					Module1.meshgems_sizemap_creator_add_constraint_default_gradation(creator, gradation);
					foreach (var size in sizemap)
					{
						fixed (double* xyz = size)
						{
							Module1.meshgems_sizemap_creator_add_constraint_on_sphere(creator, xyz, size[3], size[4]);
						}
					}
					map = Module1.meshgems_sizemap_creator_generate_sizemap(creator);
					ret = Module1.meshgems_cadsurf_set_sizemap(session, map);
					if (ret != 0) return ret;
				}

				ret = Module1.meshgems_cadsurf_compute_mesh(session);
				if (ret != 0) return ret;

				meshgems_mesh_t_* mesh;
				ret = Module1.meshgems_cadsurf_get_mesh(session, &mesh);
				if (ret != 0) return ret;
				IntPtr name = Marshal.StringToHGlobalAnsi(file);
				ret = Module1.meshgems_mesh_write_mesh(mesh, (sbyte*)name);
				Marshal.FreeHGlobal(name);
				Module1.meshgems_cadsurf_regain_mesh(session, mesh);
				return ret;
			}
			finally
			{
				if (map != null) Module1.meshgems_sizemap_delete(map);
				if (creator != null) Module1.meshgems_sizemap_creator_delete(creator);
				Module1.meshgems_cadsurf_session_delete(session);
			}
		}

		/// <summary>Frees the model and the handles given to the mesher.</summary>
		public void CleanUp()
		{
			if (_cad != null) Module1.meshgems_cad_delete(_cad);
			_cad = null;
			if (_context != null) Module1.meshgems_context_delete(_context);
			_context = null;
			foreach (var item in _objects) item.Release();
			_objects.Clear();
			if (_self.IsAllocated) _self.Free();
		}

		private void* Register(MGBaseClass item)
		{
			_objects.Add(item);
			return item.NativeHandle;
		}

		private static int SetParam(meshgems_cadsurf_session_t_* session, string name, string value)
		{
			IntPtr n = Marshal.StringToHGlobalAnsi(name);
			IntPtr v = Marshal.StringToHGlobalAnsi(value);
			try
			{
				return Module1.meshgems_cadsurf_set_param(session, (sbyte*)n, (sbyte*)v);
			}
			finally
			{
				Marshal.FreeHGlobal(n);
				Marshal.FreeHGlobal(v);
			}
		}

		private static int MessageCallback(meshgems_message_t_* message, void* userData)
		{
			var api = (MeshGemsAPI)GCHandle.FromIntPtr((IntPtr)userData).Target;
			int number;
			sbyte* description;
			Module1.meshgems_message_get_number(message, &number);
			Module1.meshgems_message_get_description(message, &description);
			api.MessagedHandler?.Invoke("MGMESSAGE " + number + " " + new string(description));
			return 0;
		}
	}
}
