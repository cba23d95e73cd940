/*
 * Exposes static queries over a native BRepFill_MultiLine: its first and last parameter, its 2D
 * and 3D point counts, and point values and first derivatives at a parameter U. Each static method
 * unwraps ML to its native pointer and forwards it, with any array pointers, to one Module1 entry,
 * and touches no instance state. The instance part holds only a BRepFill_MultiLineTool pointer,
 * its ownership flag and the shared Dispose path into __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public partial class OCBRepFill_MultiLineTool : IDisposable
	{
		/// <summary>
		/// Raw native pointer. The attribute hides it from editor completion, but it stays public.
		/// It is null after the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCBRepFill_MultiLineTool(OCBRepFill_MultiLineTool other)
		{
			global::BRepFill_MultiLineTool* source = (global::BRepFill_MultiLineTool*)other.NativeHandle;
			// The pointer returned by Module1.bzvp(1uL) becomes this wrapper's handle, and the
			// wrapper is marked as owner.
			global::BRepFill_MultiLineTool* pBRepFill_MultiLineTool = (global::BRepFill_MultiLineTool*)global::Module1.bzvp(1uL);
			NativeHandle = pBRepFill_MultiLineTool;
			_isOwner = true;
		}

		public unsafe OCBRepFill_MultiLineTool(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCBRepFill_MultiLineTool(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCBRepFill_MultiLineTool(OCDummy dummy)
		{
			NativeHandle = null;
		}

		public unsafe static double FirstParameter(OCBRepFill_MultiLine ML)
		{
			// ML must be non-null, since reading NativeHandle on null throws
			// NullReferenceException before native code runs.
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double third = global::Module1.cebo(native);
			return third;
		}

		public unsafe static double LastParameter(OCBRepFill_MultiLine ML)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double third = global::Module1.cebp(native);
			return third;
		}

		/// <summary>
		/// NbP2d and NbP3d return the native counts unchanged, with no range check on the managed
		/// side.
		/// </summary>
		public unsafe static int NbP2d(OCBRepFill_MultiLine ML)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			int third = global::Module1.cebq(native);
			return third;
		}

		public unsafe static int NbP3d(OCBRepFill_MultiLine ML)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			int third = global::Module1.cebr(native);
			return third;
		}

		/// <summary>
		/// The arrays go across as their native pointers, not copies, so cebs works directly on the
		/// caller's arrays. This overload passes both the 3D and the 2D array.
		/// </summary>
		public unsafe static void Value(OCBRepFill_MultiLine ML, double U, OCTColgp_Array1OfPnt tabPt, OCTColgp_Array1OfPnt2d tabPt2d)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double u = U;
			global::TColgp_Array1OfPnt* nativeHandle = (global::TColgp_Array1OfPnt*)tabPt.NativeHandle;
			global::TColgp_Array1OfPnt2d* nativeHandle2 = (global::TColgp_Array1OfPnt2d*)tabPt2d.NativeHandle;
			global::Module1.cebs(native, u, nativeHandle, nativeHandle2);
		}

		/// <summary>
		/// Calls the same cebs entry with only a 2D array; the argument types select which native
		/// overload runs.
		/// </summary>
		public unsafe static void Value(OCBRepFill_MultiLine ML, double U, OCTColgp_Array1OfPnt2d tabPt2d)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double u = U;
			global::TColgp_Array1OfPnt2d* nativeHandle = (global::TColgp_Array1OfPnt2d*)tabPt2d.NativeHandle;
			global::Module1.cebs(native, u, nativeHandle);
		}

		/// <summary>
		/// 3D-only variant: only tabPt reaches cebs.
		/// </summary>
		public unsafe static void Value(OCBRepFill_MultiLine ML, double U, OCTColgp_Array1OfPnt tabPt)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double u = U;
			global::TColgp_Array1OfPnt* nativeHandle = (global::TColgp_Array1OfPnt*)tabPt.NativeHandle;
			global::Module1.cebs(native, u, nativeHandle);
		}

		/// <summary>
		/// The vector arrays are passed as native pointers, as in Value. The uint result from cebt
		/// is mapped to bool by OCConverter.StandardBooleanToBoolean.
		/// </summary>
		public unsafe static bool D1(OCBRepFill_MultiLine ML, double U, OCTColgp_Array1OfVec tabV, OCTColgp_Array1OfVec2d tabV2d)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double u = U;
			global::TColgp_Array1OfVec* nativeHandle = (global::TColgp_Array1OfVec*)tabV.NativeHandle;
			global::TColgp_Array1OfVec2d* nativeHandle2 = (global::TColgp_Array1OfVec2d*)tabV2d.NativeHandle;
			uint val = global::Module1.cebt(native, u, nativeHandle, nativeHandle2);
			bool third = OCConverter.StandardBooleanToBoolean(val);
			return third;
		}

		/// <summary>
		/// Single-array forms of D1; the returned flag still comes from the native cebt call.
		/// </summary>
		public unsafe static bool D1(OCBRepFill_MultiLine ML, double U, OCTColgp_Array1OfVec2d tabV2d)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double u = U;
			global::TColgp_Array1OfVec2d* nativeHandle = (global::TColgp_Array1OfVec2d*)tabV2d.NativeHandle;
			uint val = global::Module1.cebt(native, u, nativeHandle);
			bool third = OCConverter.StandardBooleanToBoolean(val);
			return third;
		}

		public unsafe static bool D1(OCBRepFill_MultiLine ML, double U, OCTColgp_Array1OfVec tabV)
		{
			global::BRepFill_MultiLine* native = (global::BRepFill_MultiLine*)ML.NativeHandle;
			double u = U;
			global::TColgp_Array1OfVec* nativeHandle = (global::TColgp_Array1OfVec*)tabV.NativeHandle;
			uint val = global::Module1.cebt(native, u, nativeHandle);
			bool third = OCConverter.StandardBooleanToBoolean(val);
			return third;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::BRepFill_MultiLineTool* GetHandle()
		{
			return (global::BRepFill_MultiLineTool*)NativeHandle;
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

		/// <summary>
		/// Dispose(true) runs __OCCleanUp__. GC.SuppressFinalize then tells the runtime not to call
		/// a finalizer for this object afterwards.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
