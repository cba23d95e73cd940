/*
 * Wraps a native Partition_Loop2d with the same methods as Partition_Loop, plus AddSectionEdge and
 * a WiresToFaces that takes a BRepAlgo_Image. Every method forwards NativeHandle to one of the
 * Module1 entries ceom through ceos. Input given through Init, AddConstEdge and AddSectionEdge is
 * therefore held by the native object for Perform to use.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public partial class OCPartition_Loop2d : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCPartition_Loop2d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCPartition_Loop2d(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// NativeHandle stays null and _isOwner false here, so calling any method on this instance
		/// passes a null pointer to native code.
		/// </summary>
		public unsafe OCPartition_Loop2d(OCDummy dummy)
		{
			NativeHandle = null;
		}

		public unsafe void Init(OCTopoDS_Face F)
		{
			global::Partition_Loop2d* native = (global::Partition_Loop2d*)NativeHandle;
			global::TopoDS_Face* nativeHandle = (global::TopoDS_Face*)F.NativeHandle;
			global::Module1.ceom(native, nativeHandle);
		}

		public unsafe void AddConstEdge(OCTopoDS_Edge E)
		{
			global::Partition_Loop2d* native = (global::Partition_Loop2d*)NativeHandle;
			global::TopoDS_Edge* nativeHandle = (global::TopoDS_Edge*)E.NativeHandle;
			global::Module1.ceon(native, nativeHandle);
		}

		/// <summary>
		/// Section edges go through ceoo, a separate entry from the ceon used by AddConstEdge, so
		/// the two kinds of edge reach native code on different paths.
		/// </summary>
		public unsafe void AddSectionEdge(OCTopoDS_Edge E)
		{
			global::Partition_Loop2d* native = (global::Partition_Loop2d*)NativeHandle;
			global::TopoDS_Edge* nativeHandle = (global::TopoDS_Edge*)E.NativeHandle;
			global::Module1.ceoo(native, nativeHandle);
		}

		public unsafe void Perform()
		{
			global::Module1.ceop((global::Partition_Loop2d*)NativeHandle);
		}

		public unsafe OCTopTools_ListOfShape NewWires()
		{
			OCTopTools_ListOfShape result = null;
			global::TopTools_ListOfShape* first = global::Module1.ceoq((global::Partition_Loop2d*)NativeHandle);
			// Returns a non-owning wrapper, rebuilt on every call around the pointer ceoq returns.
			// NewFaces does the same with ceos.
			result = new OCTopTools_ListOfShape(first, false);
			return result;
		}

		/// <summary>
		/// EdgeImage is passed as its native pointer, not copied, so ceor works on the caller's
		/// BRepAlgo_Image itself. A null argument throws NullReferenceException first.
		/// </summary>
		public unsafe void WiresToFaces(OCBRepAlgo_Image EdgeImage)
		{
			global::Partition_Loop2d* native = (global::Partition_Loop2d*)NativeHandle;
			global::BRepAlgo_Image* nativeHandle = (global::BRepAlgo_Image*)EdgeImage.NativeHandle;
			global::Module1.ceor(native, nativeHandle);
		}

		public unsafe OCTopTools_ListOfShape NewFaces()
		{
			OCTopTools_ListOfShape result = null;
			global::TopTools_ListOfShape* first = global::Module1.ceos((global::Partition_Loop2d*)NativeHandle);
			result = new OCTopTools_ListOfShape(first, false);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Partition_Loop2d* GetHandle()
		{
			return (global::Partition_Loop2d*)NativeHandle;
		}

		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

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
