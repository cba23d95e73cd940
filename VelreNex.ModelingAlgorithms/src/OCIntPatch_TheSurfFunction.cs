/*
 * Wraps a native surface function pointer as a subclass of OCmath_FunctionSetWithDerivatives. The
 * pointer is kept as given, not copied, with ownership true or taken from isOwner. The OCDummy
 * constructor stores null. GetHandle returns the pointer typed as IntPatch_TheSurfFunction*.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIntPatch_TheSurfFunction : OCmath_FunctionSetWithDerivatives
    {
        /// <summary>
        /// The base is built from a null OCDummy, and then the caller's pointer becomes
        /// NativeHandle with ownership claimed.
        /// </summary>
        public unsafe OCIntPatch_TheSurfFunction(void* handle) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                NativeHandle = ((void *) (handle));
                this._isOwner = true;
                success = true;
            }
            finally
            {
                // Runs only when the try threw; base.Dispose(true) then runs before the exception
                // leaves the constructor.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Identical to the one-argument constructor except that ownership follows isOwner.
        /// </summary>
        public unsafe OCIntPatch_TheSurfFunction(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                NativeHandle = ((void *) (handle));
                this._isOwner = isOwner;
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Passes the dummy on to the base and sets NativeHandle to null without touching _isOwner.
        /// </summary>
        public unsafe OCIntPatch_TheSurfFunction(OCDummy dummy) : base(dummy)
        {
            bool success = false;
            try
            {
                NativeHandle = ((void *) (0L));
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Returns the stored pointer without a check, which is null for a dummy-built instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_TheSurfFunction* GetHandle()
        {
            IntPatch_TheSurfFunction* nativeHandle;
            IntPatch_TheSurfFunction* result;
            
            nativeHandle = result = ((IntPatch_TheSurfFunction*) (NativeHandle));
            return result;
        }
    }
}
