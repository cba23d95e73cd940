/*
 * Extends the OCmath_MultipleVarFunction wrapper for a native math_MultipleVarFunctionWithGradient
 * pointer. Each constructor first builds the base as an empty dummy wrapper, then stores the
 * handle and ownership flag itself. GetHandle returns the pointer under the derived native type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
    public unsafe class OCmath_MultipleVarFunctionWithGradient : OCmath_MultipleVarFunction
    {

        /// <summary>
        /// base(dummy: null) leaves the base with a null handle, which the assignments below then
        /// replace.
        /// </summary>
        public OCmath_MultipleVarFunctionWithGradient(void* handle) : base(dummy: null)
        {
            var f2_construct_is_good = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
                // This is set last, so the finally block calls base.Dispose(true) only if an
                // exception interrupts the assignments above.
                f2_construct_is_good = true;
            }
            finally
            {
                if (!f2_construct_is_good)
                {
                    base.Dispose(true);
                }
            }
        }
        public OCmath_MultipleVarFunctionWithGradient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(dummy: null)
        {
            var f2_construct_is_good = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                f2_construct_is_good = true;
            }
            finally
            {
                if (!f2_construct_is_good)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The dummy is passed on to the base, and _isOwner keeps its default false.
        /// </summary>
        public OCmath_MultipleVarFunctionWithGradient(OCDummy dummy) : base(dummy)
        {
            var f2_construct_is_good = false;
            try
            {
                NativeHandle = null;
                f2_construct_is_good = true;
            }
            finally
            {
                if (!f2_construct_is_good)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// new hides the base GetHandle, so a call through an OCmath_MultipleVarFunction reference
        /// returns the same address typed as math_MultipleVarFunction.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new math_MultipleVarFunctionWithGradient* GetHandle()
        {
            math_MultipleVarFunctionWithGradient* f = (math_MultipleVarFunctionWithGradient*)NativeHandle;
            return f;
        }
    }
}
