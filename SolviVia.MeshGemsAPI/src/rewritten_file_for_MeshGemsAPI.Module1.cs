using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Runtime.InteropServices;
using SolviVia_MeshGemsAPI;


#pragma warning disable CS0169, CS0649
internal partial class Module1
{

	#region Global variables

	/// <summary>
	/// FixedAddressValueType keeps this static at one fixed address so native code that holds its
	/// address keeps seeing the same storage. The same holds for every field marked this way in
	/// this region.
	/// </summary>
	[FixedAddressValueType]
	internal static int exitHandled;

	[FixedAddressValueType]
	internal static Progress nativeProgress;

	[FixedAddressValueType]
	internal static Progress vtablesProgress;

	[FixedAddressValueType]
	internal static int perAppDomainInitialized;

	[FixedAddressValueType]
	internal static bool perProcessInitialized;

	[FixedAddressValueType]
	internal static Progress perProcessProgress;

	[FixedAddressValueType]
	internal static Progress perAppDomainProgress;

	/// <summary>
	/// Table of exit callbacks for this app domain, read and written only as encoded pointers
	/// through EncodePointer and DecodePointer.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;


	/// <summary>
	/// lockHandle and lockCount are read together, so change them only as a pair.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* lockHandle;

	[FixedAddressValueType]
	internal static int lockCount;


	/// <summary>
	/// Number of slots in the exit-callback table that starts at __onexitbegin_app_domain.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	#endregion

	#region Global functions

	/// <summary>
	/// Reverses EncodePointer. A pointer stored encoded must be decoded before it is called.
	/// </summary>
	[DllImport("KERNEL32.dll")]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static unsafe extern void* DecodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static unsafe extern void* EncodePointer(void* _Ptr);

#if MESHGEMS_NATIVE_DLL // the native library itself; the stand-in in stubs/MeshGems defines the ones the binding calls
	/// <summary>
	/// The creator returned here is passed to the add_constraint calls before
	/// meshgems_sizemap_creator_generate_sizemap, so constraints go in first and the sizemap is
	/// generated afterwards.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe meshgems_sizemap_creator_t_* meshgems_sizemap_creator_new(void* p0, meshgems_sizemap_creator_type_t_ p1, double* p2, double* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe meshgems_sizemap_t_* meshgems_sizemap_creator_generate_sizemap(meshgems_sizemap_creator_t_* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_sizemap_creator_add_constraint_on_sphere(meshgems_sizemap_creator_t_* p0, double* p1, double p2, double p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void meshgems_mesh_free_generic_buffer(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_quadrangle_tag(meshgems_mesh_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_message_get_number(meshgems_message_t_* p0, int* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_message_get_real_data(meshgems_message_t_* p0, int p1, int p2, double* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_set_cad(meshgems_cadsurf_session_t_* p0, meshgems_cad_t_* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_sizemap_creator_add_constraint_default(meshgems_sizemap_creator_t_* p0, double p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_edge_extra_vertices(meshgems_mesh_t_* p0, int p1, int* p2, int* p3);

	/// <summary>
	/// p2 is the length of the p1 byte buffer, so it must match the bytes actually passed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_set_signature(meshgems_cad_t_* p0, sbyte* p1, uint p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_get_vertex_location_on_wire_count(meshgems_cadsurf_session_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_edge_count(meshgems_mesh_t_* p0, int* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void meshgems_cadsurf_session_delete(meshgems_cadsurf_session_t_* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_message_get_integer_data_count(meshgems_message_t_* p0, int* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_face_get_edge_count(meshgems_cad_face_t_* p0, int* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_message_get_description(meshgems_message_t_* p0, sbyte** p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_get_face(meshgems_cad_t_* p0, int p1, meshgems_cad_face_t_** p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_set_dcad(meshgems_cadsurf_session_t_* p0, meshgems_dcad_t_* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_triangle_tag(meshgems_mesh_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_set_mesh(meshgems_cadsurf_session_t_* p0, meshgems_mesh_t_* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_quadrangle_count(meshgems_mesh_t_* p0, int* p1);

	/// <summary>
	/// The mesh returned here stays tied to the session. It is handed back through
	/// meshgems_cadsurf_regain_mesh and is not deleted on its own.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_get_mesh(meshgems_cadsurf_session_t_* p0, meshgems_mesh_t_** p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_sizemap_creator_add_constraint_default_gradation(meshgems_sizemap_creator_t_* p0, double p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_edge_get_range(meshgems_cad_edge_t_* p0, double* p1, double* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_set_sizemap(meshgems_cadsurf_session_t_* p0, meshgems_sizemap_t_* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_get_vertex_location_on_edge_count(meshgems_cadsurf_session_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_vertex_tag(meshgems_mesh_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_vertex_coordinates(meshgems_mesh_t_* p0, int p1, double* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_quadrangle_vertices(meshgems_mesh_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_get_vertex_location_on_face_count(meshgems_cadsurf_session_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_triangle_count(meshgems_mesh_t_* p0, int* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_get_vertex_location_on_wire(meshgems_cadsurf_session_t_* p0, int p1, int p2, int* p3, double* p4, int* p5);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_get_vertex_location_on_face(meshgems_cadsurf_session_t_* p0, int p1, int p2, int* p3, double* p4, int* p5);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_get_vertex_location_on_edge(meshgems_cadsurf_session_t_* p0, int p1, int p2, int* p3, double* p4, int* p5);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void NativeThrow(sbyte* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_write_mesh(meshgems_mesh_t_* p0, sbyte* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_edge_tag(meshgems_mesh_t_* p0, int p1, int* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* @new(ulong p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_triangle_extra_vertices(meshgems_mesh_t_* p0, int p1, int* p2, int* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_compute_mesh(meshgems_cadsurf_session_t_* p0);

	/// <summary>
	/// A buffer from this call is released with meshgems_mesh_free_generic_buffer, not with delete.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* meshgems_mesh_calloc_generic_buffer(meshgems_mesh_t_* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_set_param(meshgems_cadsurf_session_t_* p0, sbyte* p1, sbyte* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cadsurf_regain_mesh(meshgems_cadsurf_session_t_* p0, meshgems_mesh_t_* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_composite_tag_definition(meshgems_mesh_t_* p0, int p1, int* p2, int* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_quadrangle_extra_vertices(meshgems_mesh_t_* p0, int p1, int* p2, int* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_face_get_edge(meshgems_cad_face_t_* p0, int p1, meshgems_cad_edge_t_** p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_get_face_count(meshgems_cad_t_* p0, int* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_triangle_vertices(meshgems_mesh_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe meshgems_cadsurf_session_t_* meshgems_cadsurf_session_new(meshgems_context_t_* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void NativeSizedDelete(void* p0, ulong p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_edge_vertices(meshgems_mesh_t_* p0, int p1, int* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_mesh_get_vertex_count(meshgems_mesh_t_* p0, int* p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_message_get_integer_data(meshgems_message_t_* p0, int p1, int p2, int* p3);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_face_set_surface_parametric_range(meshgems_cad_face_t_* p0, double* p1, double* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_face_set_tag(meshgems_cad_face_t_* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void meshgems_dcad_delete(meshgems_dcad_t_* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void meshgems_context_delete(meshgems_context_t_* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_wire_set_extremities(meshgems_cad_wire_t_* p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe meshgems_cad_vertex_t_* meshgems_cad_vertex_new(meshgems_cad_t_* p0, int p1, double* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe meshgems_cad_t_* meshgems_cad_new(meshgems_context_t_* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_edge_set_extremities_tag(meshgems_cad_edge_t_* p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe meshgems_cad_point_t_* meshgems_cad_point_new(meshgems_cad_face_t_* p0, int p1, double* p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_wire_set_tag(meshgems_cad_wire_t_* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_wire_set_extremities_tag(meshgems_cad_wire_t_* p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void meshgems_cad_delete(meshgems_cad_t_* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_edge_set_tag(meshgems_cad_edge_t_* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_face_set_orientation(meshgems_cad_face_t_* p0, int p1);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int meshgems_cad_edge_set_extremities(meshgems_cad_edge_t_* p0, int p1, int p2);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe meshgems_context_t_* meshgems_context_new();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* _getFiberPtrId();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _cexit();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void Sleep(uint p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void abort();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern void __security_init_cookie();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void** __current_exception_context();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void terminate();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void** __current_exception();
#endif

	#endregion

	#region Sizing callbacks

	/// <summary>
	/// Points are sized by parity of pid. Even ids get the wider band, for example pid 4 gives hmin
	/// 0.02 and hmax 1.0, while pid 3 gives hmin 0.1 and hmax 0.5. In C# a negative odd id has
	/// remainder -1, not 0, so it also falls into the else branch.
	/// </summary>
	internal static unsafe int geosize_on_point(int pid, double* hmin, double* hmax, void* user_data)
	{
		if (pid % 2 == 0)
		{
			*hmin = 0.02;
			*hmax = 1.0;
		}
		else
		{
			*hmin = 0.1;
			*hmax = 0.5;
		}
		// Every sizing callback in this region returns 0 on all paths, so none of them ever
		// reports a failure to the engine.
		return 0;
	}

	/// <summary>
	/// Even edges get geometric approximation 1.0 with sizes from 0.1 to 1.0. Odd edges get
	/// approximation 0.0 and a fixed size, because hmin equals hmax at 10.0. Tolerance is always
	/// 0.0.
	/// </summary>
	internal static unsafe int geosize_on_curve(int eid, double* geometric_approximation, double* tolerance, double* hmin, double* hmax, void* user_data)
	{
		if (eid % 2 == 0)
		{
			*geometric_approximation = 1.0;
			*tolerance = 0.0;
			*hmin = 0.1;
			*hmax = 1.0;
		}
		else
		{
			*geometric_approximation = 0.0;
			*tolerance = 0.0;
			*hmin = 10.0;
			*hmax = 10.0;
		}
		return 0;
	}

	/// <summary>
	/// Face sizes are much larger than edge sizes. Even faces span 100 to 500, and odd faces are
	/// pinned at 5000, because hmin equals hmax.
	/// </summary>
	internal static unsafe int geosize_on_face(int fid, double* geometric_approximation, double* tolerance, double* hmin, double* hmax, void* user_data)
	{
		if (fid % 2 == 0)
		{
			*geometric_approximation = 5.0;
			*tolerance = 0.0;
			*hmin = 100.0;
			*hmax = 500.0;
		}
		else
		{
			*geometric_approximation = 0.0;
			*tolerance = 0.0;
			*hmin = 5000.0;
			*hmax = 5000.0;
		}
		return 0;
	}

	/// <summary>
	/// Gives size 10.0 for even pid and 20.0 for any other pid, negative ones included.
	/// </summary>
	internal static unsafe int size_on_point(int pid, double* size, void* user_data)
	{
		if (pid % 2 == 0)
		{
			*size = 10.0;
		}
		else
		{
			*size = 20.0;
		}
		return 0;
	}

	/// <summary>
	/// Only edge 6 gets a finer size, 0.1. Edge 1 and every other edge get 0.5, and the size does
	/// not depend on t.
	/// </summary>
	internal static unsafe int size_on_curve(int edge_id, double t, double* size, void* user_data)
	{
		if (edge_id == 1)
		{
			*size = 0.5;
		}
		else if (edge_id == 6)
		{
			*size = 0.1;
		}
		else
		{
			*size = 0.5;
		}
		return 0;
	}

	/// <summary>
	/// Works like size_on_curve, but per face. Face 6 gets 0.1 and all other faces get 0.5,
	/// whatever the uv value.
	/// </summary>
	internal static unsafe int size_on_face(int face_id, double* uv, double* size, void* user_data)
	{
		if (face_id == 1)
		{
			*size = 0.5;
		}
		else if (face_id == 6)
		{
			*size = 0.1;
		}
		else
		{
			*size = 0.5;
		}
		return 0;
	}

	/// <summary>
	/// Gives a uniform size of 0.5 for every vertex id.
	/// </summary>
	internal static unsafe int size_on_vertex(int vertex_id, double* size, void* user_data)
	{
		*size = 0.5;
		return 0;
	}

	/// <summary>
	/// Gives 0.1 for even tags and 0.5 for odd ones. For example, tag 2 gives 0.1 and tag 7 gives
	/// 0.5.
	/// </summary>
	internal static unsafe int size_on_face_tag(int ftag, double* size, void* user_data)
	{
		if (ftag % 2 == 0)
		{
			*size = 0.1;
		}
		else
		{
			*size = 0.5;
		}
		return 0;
	}

	/// <summary>
	/// Only even tags are written. For odd tags all four outputs keep whatever the engine put there
	/// before the call.
	/// </summary>
	internal static unsafe int geosize_on_face_tag(int ftag, double* geometric_approximation, double* chordal_error, double* size_min, double* size_max, void* user_data)
	{
		if (ftag % 2 == 0)
		{
			*geometric_approximation = 11.0;
			*chordal_error = 0.1;
			*size_min = 0.01;
			*size_max = 10.0;
		}
		return 0;
	}

	/// <summary>
	/// Edge 6 always gets 21 points and every other edge gets 12.
	/// </summary>
	internal static unsafe int required_number_of_point_on_curve(int edge_id, int* n, void* user_data)
	{
		*n = edge_id != 6 ? 12 : 21;
		return 0;
	}

	/// <summary>
	/// Edges whose id is a multiple of 3 grade from 0.5 down to 0.01 along the curve; this includes
	/// 0 and negative multiples such as -3. All other edges get 0.0 for both sizes.
	/// </summary>
	internal static unsafe int size_along_curve(int edge_id, double* size1, double* size2, void* user_data)
	{
		if (edge_id % 3 == 0)
		{
			*size1 = 0.5;
			*size2 = 0.01;
		}
		else
		{
			*size1 = 0.0;
			*size2 = 0.0;
		}
		return 0;
	}

	/// <summary>
	/// Edges whose id is a multiple of 3 get 3 layers, sizes 0.5 and 0.01, and propagation 1.1. For
	/// other edges only nlayer is set, to 0, and size1, size2 and propagation are left unwritten.
	/// </summary>
	internal static unsafe int bl_size_around_curve(int edge_id, int* nlayer, double* size1, double* size2, double* propagation, void* user_data)
	{
		if (edge_id % 3 == 0)
		{
			*nlayer = 3;
			*size1 = 0.5;
			*size2 = 0.01;
			*propagation = 1.1;
		}
		else
		{
			*nlayer = 0;
		}
		return 0;
	}

	/// <summary>
	/// Odd face ids give type 1 and all others give 0. In C# a negative odd id has remainder -1, so
	/// it gives 0, not 1.
	/// </summary>
	internal static unsafe int type_on_face(int face_id, meshgems_generation_type_t_* type, void* user_data)
	{
		*type = (meshgems_generation_type_t_)(face_id % 2 == 1 ? 1 : 0);
		return 0;
	}

	/// <summary>
	/// Always writes 0 into interrupt_status, so this callback never asks the engine to stop.
	/// </summary>
	internal static unsafe int interrupt_cb(int* interrupt_status, void* user_data)
	{
		*interrupt_status = 0;
		return 0;
	}

	/// <summary>
	/// Does nothing with p, so nothing passed here is freed by this callback.
	/// </summary>
	internal static unsafe void meshgems_delete_fun(void* p)
	{
	}

	#endregion

	#region Geometry callbacks

	/// <summary>
	/// user_data must point to a Curve, because the Curve3dHandler and UserData of that Curve are
	/// used here.
	/// </summary>
	internal static unsafe int Curve3dCallback(double t, double* xyz, void* user_data)
	{
		Curve curve = MGBaseClass.bma(user_data);
		// The native point is copied into a managed array first so that the handler can work on it
		// by ref.
		double[] point = FillDoubleArrayDim3(xyz);
		curve.Curve3dHandler.Invoke(t, ref point, curve.UserData);
		// The engine sees the handler's result only through this copy back into the native buffer.
		// Dropping this step leaves xyz as it was before the call.
		FillRealArrayDim3(point, xyz);
		return 0;
	}

	/// <summary>
	/// Point and both derivatives go through the same copy-out, invoke, copy-back sequence, and
	/// each must be copied back after the handler returns.
	/// </summary>
	internal static unsafe int Curve3dDerivativesCallback(double t, double* xyz, double* dt, double* dtt, void* user_data)
	{
		Curve curve = MGBaseClass.bma(user_data);
		double[] point = FillDoubleArrayDim3(xyz);
		double[] firstDerivative = FillDoubleArrayDim3(dt);
		double[] secondDerivative = FillDoubleArrayDim3(dtt);
		curve.Curve3d2Handler.Invoke(t, ref point, ref firstDerivative, ref secondDerivative, curve.UserData);
		FillRealArrayDim3(point, xyz);
		FillRealArrayDim3(firstDerivative, dt);
		FillRealArrayDim3(secondDerivative, dtt);
		return 0;
	}

	/// <summary>
	/// This version is two-dimensional: uv, dt and dtt each carry two values, while Curve3dCallback
	/// uses three.
	/// </summary>
	internal static unsafe int CurveCallback(double t, double* uv, double* dt, double* dtt, void* user_data)
	{
		Curve curve = MGBaseClass.bma(user_data);
		double[] point = FillDoubleArrayDim2(uv);
		double[] firstDerivative = FillDoubleArrayDim2(dt);
		double[] secondDerivative = FillDoubleArrayDim2(dtt);
		curve.CurveHandler.Invoke(t, ref point, ref firstDerivative, ref secondDerivative, curve.UserData);
		FillRealArrayDim2(point, uv);
		FillRealArrayDim2(firstDerivative, dt);
		FillRealArrayDim2(secondDerivative, dtt);
		return 0;
	}

	/// <summary>
	/// user_data must point to a Surface, whose Handler and UserData are used here.
	/// </summary>
	internal static unsafe int SurfaceCallback(double* uv, double* xyz, double* du, double* dv, double* duu, double* duv, double* dvv, void* user_data)
	{
		Surface surface = MGBaseClass.bmb(user_data);
		double[] duuArray = FillDoubleArrayDim3(duu);
		double[] duvArray = FillDoubleArrayDim3(duv);
		double[] dvvArray = FillDoubleArrayDim3(dvv);
		double[] duArray = FillDoubleArrayDim3(du);
		double[] dvArray = FillDoubleArrayDim3(dv);
		double[] point = FillDoubleArrayDim3(xyz);
		// uv is passed to the handler by value and is never copied back, so changes the handler
		// makes to it do not reach the engine.
		double[] uvArray = FillDoubleArrayDim2(uv);
		surface.Handler.Invoke(uvArray, ref point, ref duArray, ref dvArray, ref duuArray, ref duvArray, ref dvvArray, surface.UserData);
		// All six outputs are written back only after Handler returns. The order among these
		// copies does not matter, because each one targets a separate native buffer.
		FillRealArrayDim3(duuArray, duu);
		FillRealArrayDim3(duvArray, duv);
		FillRealArrayDim3(dvvArray, dvv);
		FillRealArrayDim3(duArray, du);
		FillRealArrayDim3(dvArray, dv);
		FillRealArrayDim3(point, xyz);
		return 0;
	}

	#endregion
}
