/*
 * Wraps a native BRepAlgoAPI pointer in a disposable managed object and offers one static call,
 * DumpOper, which passes a file path, three shapes, an operation code and a flag to Module1.caob.
 * Constructors either take an existing pointer or get one from Module1.bzvp, and every disposal
 * path ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public partial class OCBRepAlgoAPI : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Records whether the wrapper was built as owner. The pointer-only and bzvp constructors
		/// set it to true. The OCDummy constructor never assigns it, so it stays at the default
		/// false there.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCBRepAlgoAPI(OCBRepAlgoAPI other)
		{
			global::BRepAlgoAPI* source = (global::BRepAlgoAPI*)other.NativeHandle;
			global::BRepAlgoAPI* pBRepAlgoAPI = (global::BRepAlgoAPI*)global::Module1.bzvp(1uL);
			NativeHandle = pBRepAlgoAPI;
			_isOwner = true;
		}

		public unsafe OCBRepAlgoAPI(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCBRepAlgoAPI(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCBRepAlgoAPI(OCDummy dummy)
		{
			NativeHandle = null;
		}

		public unsafe static void DumpOper(string theFilePath, OCTopoDS_Shape theShape1, OCTopoDS_Shape theShape2, OCTopoDS_Shape theResult, OCBOPAlgo_Operation theOperation, bool isNonValidArgs)
		{
			StringHelper stringHelper = null;
			stringHelper = new StringHelper(theFilePath);
			// A null shape argument throws NullReferenceException here, before any native code
			// runs.
			global::TopoDS_Shape* nativeHandle = (global::TopoDS_Shape*)theShape1.NativeHandle;
			global::TopoDS_Shape* nativeHandle2 = (global::TopoDS_Shape*)theShape2.NativeHandle;
			global::TopoDS_Shape* nativeHandle3 = (global::TopoDS_Shape*)theResult.NativeHandle;
			// The cast keeps the numeric value, so each managed enum member must have the same
			// value as its native counterpart.
			global::BOPAlgo_Operation theOperation2 = (global::BOPAlgo_Operation)theOperation;
			uint isNonValidArgs2 = OCConverter.BooleanToStandardBoolean(isNonValidArgs);
			global::Module1.caob((sbyte*)stringHelper, nativeHandle, nativeHandle2, nativeHandle3, theOperation2, isNonValidArgs2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::BRepAlgoAPI* GetHandle()
		{
			return (global::BRepAlgoAPI*)NativeHandle;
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
