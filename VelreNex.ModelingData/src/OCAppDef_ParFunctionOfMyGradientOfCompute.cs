/*
 * Presents a native AppDef_ParFunctionOfMyGradientOfCompute as an
 * OCmath_MultipleVarFunctionWithGradient. The constructors store the caller's pointer directly in
 * the inherited NativeHandle without copying it. GetHandle casts that pointer back to its native
 * type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex { 
	public class OCAppDef_ParFunctionOfMyGradientOfCompute : OCmath_MultipleVarFunctionWithGradient {

		/// <summary>
		/// Chains to the base with a null OCDummy and then claims ownership. Any exception disposes
		/// the base part and is rethrown.
		/// </summary>
		public unsafe OCAppDef_ParFunctionOfMyGradientOfCompute(void* handle) : base((OCDummy) null)
		{
			try {
				NativeHandle = handle;
				_isOwner = true;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCAppDef_ParFunctionOfMyGradientOfCompute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			try {
				NativeHandle = handle;
				_isOwner = isOwner;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCAppDef_ParFunctionOfMyGradientOfCompute(OCDummy dummy) : base(dummy)
		{
			try {
				NativeHandle = null;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ParFunctionOfMyGradientOfCompute* GetHandle() {
			AppDef_ParFunctionOfMyGradientOfCompute* __ret = (AppDef_ParFunctionOfMyGradientOfCompute*) NativeHandle;
			return __ret;
		}
	}
}
