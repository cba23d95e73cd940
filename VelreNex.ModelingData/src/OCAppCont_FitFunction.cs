/*
 * Wraps a native fit-function pointer as a disposable .NET object. The pointer lives in
 * NativeHandle with an ownership flag chosen at construction. IsDone and Value each hand that
 * pointer to a native routine and convert what comes back: IsDone turns a standard boolean into a
 * bool, and Value turns a curve pointer into a non-owning curve wrapper. Every disposal path ends
 * in the same __OCCleanUp__ call.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCAppCont_FitFunction : IDisposable
    {
        /// <summary>
        /// Raw native pointer that every method casts to the native type; it is null after the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set true by the one-argument pointer constructor; the OCDummy constructor leaves it at
        /// its default false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Treats the pointer as owned; use the two-argument form with false for a pointer whose
        /// lifetime is handled elsewhere.
        /// </summary>
        public unsafe OCAppCont_FitFunction(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCAppCont_FitFunction(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Empty wrapper whose null handle would be passed as-is to the native routines by IsDone
        /// or Value.
        /// </summary>
        public unsafe OCAppCont_FitFunction(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDone()
        {
            // The native answer arrives as an unsigned integer, and OCConverter maps it to a bool.
            uint num = Module1.ajho((AppCont_FitFunction*) this.NativeHandle);
            bool flag2 = OCConverter.StandardBooleanToBoolean(num);
            return flag2;
        }

        public unsafe OCAppParCurves_MultiCurve Value()
        {
            OCAppParCurves_MultiCurve curve = null;
            OCAppParCurves_MultiCurve curve2;
            AppParCurves_MultiCurve* curvePtr = Module1.ajhp((AppCont_FitFunction*) this.NativeHandle);
            // isOwner is false, so the wrapper built here is not marked as owning the curve
            // memory, and each call builds a fresh wrapper around whatever pointer ajhp returns.
            curve = new OCAppParCurves_MultiCurve((void*) curvePtr, false);
            curve2 = curve;
            return curve2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe AppCont_FitFunction* GetHandle()
        {
            // Returns the stored pointer with no null check.
            return (AppCont_FitFunction*) ((AppCont_FitFunction*) this.NativeHandle);
        }

        private void CleanUpOnDispose()
        {
            this.__OCCleanUp__();
        }

        private void CleanUpOnFinalize()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so explicit disposal and finalization do the same
        /// cleanup.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__OCCleanUp__();
            }
            else
            {
                this.__OCCleanUp__();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // After explicit disposal, the runtime is told not to finalize this object.
            GC.SuppressFinalize(this);
        }
    }
}
