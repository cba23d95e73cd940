/*
 * Exposes a native AppDef_ParFunctionOfMyGradientbisOfBSplineCompute through the
 * OCmath_MultipleVarFunctionWithGradient base. Each pointer constructor first runs the base
 * constructor with a null OCDummy. It then writes the pointer and the ownership flag into the
 * inherited NativeHandle and _isOwner fields.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex { 
	public class OCAppDef_ParFunctionOfMyGradientbisOfBSplineCompute : OCmath_MultipleVarFunctionWithGradient {

		public unsafe OCAppDef_ParFunctionOfMyGradientbisOfBSplineCompute(void* handle) : base((OCDummy) null)
		{
			try {
				NativeHandle = handle;
				_isOwner = true;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Keeps the caller's pointer itself, not a copy, together with the ownership flag the
		/// caller chose.
		/// </summary>
		public unsafe OCAppDef_ParFunctionOfMyGradientbisOfBSplineCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			try {
				NativeHandle = handle;
				_isOwner = isOwner;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Passes the dummy on to the base and leaves NativeHandle null, so GetHandle then returns
		/// null.
		/// </summary>
		public unsafe OCAppDef_ParFunctionOfMyGradientbisOfBSplineCompute(OCDummy dummy) : base(dummy)
		{
			try {
				NativeHandle = null;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ParFunctionOfMyGradientbisOfBSplineCompute* GetHandle() {
			AppDef_ParFunctionOfMyGradientbisOfBSplineCompute* __ret = (AppDef_ParFunctionOfMyGradientbisOfBSplineCompute*) NativeHandle;
			return __ret;
		}
	}
}
