/*
 * Exposes a native Partition_Inter3d object. CompletPart3d and FacesPartition pass faces and
 * collections into it, and the remaining methods pass faces or edges in and return a flag or a
 * collection. Every method works on the same NativeHandle, so results can depend on earlier calls
 * made on that one native object. Shape arguments are unwrapped to native pointers and uint flags
 * are mapped to bool through OCConverter. Collection results come back as new non-owning wrappers.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public partial class OCPartition_Inter3d : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCPartition_Inter3d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCPartition_Inter3d(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCPartition_Inter3d(OCDummy dummy)
		{
			NativeHandle = null;
		}

		/// <summary>
		/// Both arguments are passed as native pointers rather than copies, so cenr works on the
		/// caller's own list and map.
		/// </summary>
		public unsafe void CompletPart3d(OCTopTools_ListOfShape SetOfFaces1, OCTopTools_DataMapOfShapeShape FaceShapeMap)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopTools_ListOfShape* nativeHandle = (global::TopTools_ListOfShape*)SetOfFaces1.NativeHandle;
			global::TopTools_DataMapOfShapeShape* nativeHandle2 = (global::TopTools_DataMapOfShapeShape*)FaceShapeMap.NativeHandle;
			global::Module1.cenr(native, nativeHandle, nativeHandle2);
		}

		/// <summary>
		/// F1 and F2 reach cens in this order. A null face throws NullReferenceException when its
		/// NativeHandle is read.
		/// </summary>
		public unsafe void FacesPartition(OCTopoDS_Face F1, OCTopoDS_Face F2)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Face* nativeHandle = (global::TopoDS_Face*)F1.NativeHandle;
			global::TopoDS_Face* nativeHandle2 = (global::TopoDS_Face*)F2.NativeHandle;
			global::Module1.cens(native, nativeHandle, nativeHandle2);
		}

		/// <summary>
		/// Takes the same two faces as FacesPartition and returns the cent flag for that pair,
		/// converted to bool.
		/// </summary>
		public unsafe bool IsDone(OCTopoDS_Face F1, OCTopoDS_Face F2)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Face* nativeHandle = (global::TopoDS_Face*)F1.NativeHandle;
			global::TopoDS_Face* nativeHandle2 = (global::TopoDS_Face*)F2.NativeHandle;
			uint val = global::Module1.cent(native, nativeHandle, nativeHandle2);
			bool result = OCConverter.StandardBooleanToBoolean(val);
			return result;
		}

		/// <summary>
		/// Each call returns a new wrapper around the pointer from cenu, created with isOwner false
		/// so it does not claim the map. NewEdges does the same with cenw.
		/// </summary>
		public unsafe OCTopTools_MapOfShape TouchedFaces()
		{
			OCTopTools_MapOfShape result = null;
			global::TopTools_MapOfShape* first = global::Module1.cenu((global::Partition_Inter3d*)NativeHandle);
			result = new OCTopTools_MapOfShape(first, false);
			return result;
		}

		public unsafe OCTopTools_MapOfShape NewEdges()
		{
			OCTopTools_MapOfShape result = null;
			global::TopTools_MapOfShape* first = global::Module1.cenw((global::Partition_Inter3d*)NativeHandle);
			result = new OCTopTools_MapOfShape(first, false);
			return result;
		}

		/// <summary>
		/// Single-shape form: cenx is asked about F alone, while IsSameDomainF sends a pair to
		/// ceny.
		/// </summary>
		public unsafe bool HasSameDomainF(OCTopoDS_Shape F)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Shape* nativeHandle = (global::TopoDS_Shape*)F.NativeHandle;
			uint val = global::Module1.cenx(native, nativeHandle);
			bool result = OCConverter.StandardBooleanToBoolean(val);
			return result;
		}

		public unsafe bool IsSameDomainF(OCTopoDS_Shape F1, OCTopoDS_Shape F2)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Shape* nativeHandle = (global::TopoDS_Shape*)F1.NativeHandle;
			global::TopoDS_Shape* nativeHandle2 = (global::TopoDS_Shape*)F2.NativeHandle;
			uint val = global::Module1.ceny(native, nativeHandle, nativeHandle2);
			bool result = OCConverter.StandardBooleanToBoolean(val);
			return result;
		}

		/// <summary>
		/// Takes a face rather than a generic shape and returns a non-owning list wrapper built
		/// around cenz's pointer.
		/// </summary>
		public unsafe OCTopTools_ListOfShape SameDomain(OCTopoDS_Face F)
		{
			OCTopTools_ListOfShape result = null;
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Face* nativeHandle = (global::TopoDS_Face*)F.NativeHandle;
			global::TopTools_ListOfShape* first = global::Module1.cenz(native, nativeHandle);
			result = new OCTopTools_ListOfShape(first, false);
			return result;
		}

		/// <summary>
		/// The edge flag from ceoc and the face flag from ceod are converted to bool the same way
		/// as the other queries.
		/// </summary>
		public unsafe bool IsSectionEdge(OCTopoDS_Edge E)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Edge* nativeHandle = (global::TopoDS_Edge*)E.NativeHandle;
			uint val = global::Module1.ceoc(native, nativeHandle);
			bool result = OCConverter.StandardBooleanToBoolean(val);
			return result;
		}

		public unsafe bool HasSectionEdge(OCTopoDS_Face F)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Face* nativeHandle = (global::TopoDS_Face*)F.NativeHandle;
			uint val = global::Module1.ceod(native, nativeHandle);
			bool result = OCConverter.StandardBooleanToBoolean(val);
			return result;
		}

		/// <summary>
		/// Argument order matters: NewE, OldE and F reach ceoe in that order, so swapping the two
		/// edges asks native code a different question.
		/// </summary>
		public unsafe bool IsSplitOn(OCTopoDS_Edge NewE, OCTopoDS_Edge OldE, OCTopoDS_Face F)
		{
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Edge* nativeHandle = (global::TopoDS_Edge*)NewE.NativeHandle;
			global::TopoDS_Edge* nativeHandle2 = (global::TopoDS_Edge*)OldE.NativeHandle;
			global::TopoDS_Face* nativeHandle3 = (global::TopoDS_Face*)F.NativeHandle;
			uint val = global::Module1.ceoe(native, nativeHandle, nativeHandle2, nativeHandle3);
			bool result = OCConverter.StandardBooleanToBoolean(val);
			return result;
		}

		/// <summary>
		/// Like SameDomain, returns a non-owning list wrapper, built fresh on every call around
		/// ceof's pointer.
		/// </summary>
		public unsafe OCTopTools_ListOfShape SectionEdgeFaces(OCTopoDS_Edge SecE)
		{
			OCTopTools_ListOfShape result = null;
			global::Partition_Inter3d* native = (global::Partition_Inter3d*)NativeHandle;
			global::TopoDS_Edge* nativeHandle = (global::TopoDS_Edge*)SecE.NativeHandle;
			global::TopTools_ListOfShape* first = global::Module1.ceof(native, nativeHandle);
			result = new OCTopTools_ListOfShape(first, false);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Partition_Inter3d* GetHandle()
		{
			return (global::Partition_Inter3d*)NativeHandle;
		}

		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

		/// <summary>
		/// The disposing argument is not consulted; both this virtual path and explicit disposal
		/// end in __OCCleanUp__. On .NET Framework the attribute lets this method see
		/// corrupted-state exceptions such as access violations.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
