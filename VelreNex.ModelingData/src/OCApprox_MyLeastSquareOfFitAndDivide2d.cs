/*
 * Wraps a native 2D least-squares fit object as a disposable .NET handle with an ownership flag.
 * IsDone forwards the pointer to a native routine and converts the standard boolean it returns.
 * Value forwards the pointer and wraps the resulting multi-curve pointer in a non-owning wrapper.
 * Both disposal paths call __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCApprox_MyLeastSquareOfFitAndDivide2d : IDisposable
    {
        /// <summary>
        /// Pointer cast to the 2D fit type by each method; null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set true by the one-argument constructor, by the caller in the two-argument one, and
        /// left false by OCDummy.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Takes ownership; pass false through the other constructor for a borrowed pointer.
        /// </summary>
        public unsafe OCApprox_MyLeastSquareOfFitAndDivide2d(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCApprox_MyLeastSquareOfFitAndDivide2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Null-handle wrapper; its IsDone and Value forward that null pointer.
        /// </summary>
        public unsafe OCApprox_MyLeastSquareOfFitAndDivide2d(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDone()
        {
            // Unsigned standard boolean from ajcf, converted through OCConverter.
            uint num = Module1.ajcf((Approx_MyLeastSquareOfFitAndDivide2d*) ((Approx_MyLeastSquareOfFitAndDivide2d*) this.NativeHandle));
            bool flag2 = OCConverter.StandardBooleanToBoolean(num);
            return flag2;
        }

        public unsafe OCAppParCurves_MultiCurve Value()
        {
            OCAppParCurves_MultiCurve curve = null;
            OCAppParCurves_MultiCurve curve2;
            AppParCurves_MultiCurve* curvePtr = Module1.ajcg((Approx_MyLeastSquareOfFitAndDivide2d*) ((Approx_MyLeastSquareOfFitAndDivide2d*) this.NativeHandle));
            // Created with isOwner false, so the result is not marked owner, and each call wraps
            // ajcg's pointer anew.
            curve = new OCAppParCurves_MultiCurve((void*) curvePtr, false);
            curve2 = curve;
            return curve2;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Approx_MyLeastSquareOfFitAndDivide2d* GetHandle()
        {
            // Unchecked pointer return; null for a dummy instance.
            return (Approx_MyLeastSquareOfFitAndDivide2d*) ((Approx_MyLeastSquareOfFitAndDivide2d*) this.NativeHandle);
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
        /// Disposal and finalization share the __OCCleanUp__ path.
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
            // Tells the runtime not to finalize after explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
