/*
 * Wraps a native Partition_Loop whose methods all work on the same handle. Init takes a face,
 * AddConstEdge takes edges, Perform and WiresToFaces take nothing, and NewWires and NewFaces
 * return lists. Since no method passes more than the handle and at most one shape, any state
 * between calls lives in the native object.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public partial class OCPartition_Loop : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCPartition_Loop(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCPartition_Loop(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCPartition_Loop(OCDummy dummy)
		{
			NativeHandle = null;
		}

		public unsafe void Init(OCTopoDS_Face F)
		{
			global::Partition_Loop* native = (global::Partition_Loop*)NativeHandle;
			global::TopoDS_Face* nativeHandle = (global::TopoDS_Face*)F.NativeHandle;
			global::Module1.ceog(native, nativeHandle);
		}

		public unsafe void AddConstEdge(OCTopoDS_Edge E)
		{
			global::Partition_Loop* native = (global::Partition_Loop*)NativeHandle;
			global::TopoDS_Edge* nativeHandle = (global::TopoDS_Edge*)E.NativeHandle;
			global::Module1.ceoh(native, nativeHandle);
		}

		/// <summary>
		/// Perform has no arguments, so any input it uses must already be stored in the native
		/// object, for example by Init and AddConstEdge.
		/// </summary>
		public unsafe void Perform()
		{
			global::Module1.ceoi((global::Partition_Loop*)NativeHandle);
		}

		public unsafe OCTopTools_ListOfShape NewWires()
		{
			OCTopTools_ListOfShape result = null;
			global::TopTools_ListOfShape* first = global::Module1.ceoj((global::Partition_Loop*)NativeHandle);
			// The returned list wrapper is created with isOwner false and built anew on each call
			// around the pointer ceoj returns.
			result = new OCTopTools_ListOfShape(first, false);
			return result;
		}

		/// <summary>
		/// Like Perform, takes no input beyond the handle; NewFaces then reads a list from ceol.
		/// </summary>
		public unsafe void WiresToFaces()
		{
			global::Module1.ceok((global::Partition_Loop*)NativeHandle);
		}

		public unsafe OCTopTools_ListOfShape NewFaces()
		{
			OCTopTools_ListOfShape result = null;
			global::TopTools_ListOfShape* first = global::Module1.ceol((global::Partition_Loop*)NativeHandle);
			result = new OCTopTools_ListOfShape(first, false);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Partition_Loop* GetHandle()
		{
			return (global::Partition_Loop*)NativeHandle;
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
