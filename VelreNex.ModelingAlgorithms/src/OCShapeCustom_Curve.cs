/*
 * Holds a raw native pointer in NativeHandle exactly as given, with no copy, and releases it
 * through __OCCleanUp__ when disposed.
 */
using System.Runtime.InteropServices;

namespace VelreNex{
    public partial class OCShapeCustom_Curve : System.IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

		/// <summary>
		/// True from the one-argument constructor and chosen by the caller in the two-argument one.
		/// The dummy constructor leaves it false.
		/// </summary>
		protected bool _isOwner;

        public unsafe OCShapeCustom_Curve(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

		public unsafe OCShapeCustom_Curve(void* handle, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

		public unsafe OCShapeCustom_Curve(OCDummy dummy)
        {
    
            // _isOwner is not assigned here, so it keeps its default of false.
            NativeHandle = null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe ShapeCustom_Curve* GetHandle()
        {
            var result = (ShapeCustom_Curve*)NativeHandle;
            return result;
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so the outcome is the same whatever disposing is.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
                            }
            else
            {
                __OCCleanUp__();
            }
        }
        /// <summary>
        /// Calling SuppressFinalize after Dispose(true) stops the runtime from also finalizing this
        /// object.
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
