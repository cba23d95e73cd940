/*
 * Wraps a native AppDef_ParFunctionOfTheGradient as an OCmath_MultipleVarFunctionWithGradient by
 * storing the given pointer, uncopied, in the inherited NativeHandle. GetHandle returns that
 * pointer typed.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex { 
	public class OCAppDef_ParFunctionOfTheGradient : OCmath_MultipleVarFunctionWithGradient {

		public unsafe OCAppDef_ParFunctionOfTheGradient(void* handle) : base((OCDummy) null)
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
		/// If setting the fields throws, the base part is disposed and the exception is rethrown.
		/// </summary>
		public unsafe OCAppDef_ParFunctionOfTheGradient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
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
		/// In the dummy form, NativeHandle stays null.
		/// </summary>
		public unsafe OCAppDef_ParFunctionOfTheGradient(OCDummy dummy) : base(dummy)
		{
			try {
				NativeHandle = null;
			} catch {
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe AppDef_ParFunctionOfTheGradient* GetHandle() {
			AppDef_ParFunctionOfTheGradient* __ret = (AppDef_ParFunctionOfTheGradient*) NativeHandle;
			return __ret;
		}
	}
}
