/*
 * Wraps a native two-curve extrema object whose state lives entirely on the native side. SetParams
 * takes two curve adaptors with their parameter ranges, and SetTolerance takes a tolerance.
 * Perform then runs the native computation. IsDone, NbExt, SquareDistance and Points read native
 * results and change nothing in the wrapper. Each method forwards NativeHandle and its arguments
 * unchanged, converting only the standard boolean from IsDone.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCExtrema_ELCC : IDisposable
    {
        /// <summary>
        /// Pointer passed as the native extrema object to every method; null after the OCDummy
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True for the one-argument constructor, caller-chosen in the two-argument one, and
        /// default false for OCDummy.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCExtrema_ELCC(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCExtrema_ELCC(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Wrapper with a null handle; any method would forward that null to native code.
        /// </summary>
        public unsafe OCExtrema_ELCC(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        /// <summary>
        /// Reads both adaptors' native handles, so a null C1 or C2 throws NullReferenceException
        /// before the native call. The four range bounds are passed in the order Uinf, Usup, Vinf,
        /// Vsup with no ordering check here.
        /// </summary>
        public unsafe void SetParams(OCAdaptor3d_Curve C1, OCAdaptor3d_Curve C2, double Uinf, double Usup, double Vinf, double Vsup)
        {
            double num5;
            double num4;
            double num3;
            double num2;
            Adaptor3d_Curve* adaptorPtr = (Adaptor3d_Curve*) C1.NativeHandle;
            Adaptor3d_Curve* voidPtr2 = (Adaptor3d_Curve*) C2.NativeHandle;
            num5 = Uinf;
            num4 = Usup;
            num3 = Vinf;
            num2 = Vsup;
            Module1.ajkh((Extrema_ELCC*) this.NativeHandle, adaptorPtr, voidPtr2, num5, num4, num3, num2);
        }

        /// <summary>
        /// Tolerance goes to ajki as given, with no range check in the wrapper.
        /// </summary>
        public unsafe void SetTolerance(double Tol)
        {
            double num2 = Tol;
            Module1.ajki((Extrema_ELCC*) this.NativeHandle, num2);
        }

        /// <summary>
        /// Runs the native computation on whatever parameters and tolerance were set before; there
        /// is no return value, so check IsDone afterwards.
        /// </summary>
        public unsafe void Perform()
        {
            Module1.ajkj((Extrema_ELCC*) this.NativeHandle);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDone()
        {
            bool flag;
            bool flag2;
            // ajkk's unsigned result is converted to bool by OCConverter.
            uint num = Module1.ajkk((Extrema_ELCC*) this.NativeHandle);
            flag2 = OCConverter.StandardBooleanToBoolean(num);
            flag = flag2;
            return flag;
        }

        public unsafe int NbExt()
        {
            int num2;
            int num3;
            // Returns ajkl's count unchanged.
            int num = Module1.ajkl((Extrema_ELCC*) this.NativeHandle);
            num3 = num;
            num2 = num3;
            return num2;
        }

        public unsafe double SquareDistance()
        {
            double num2;
            double num3;
            // Passes a fixed index of 1 to ajkm, so SquareDistance() gives the same value as
            // SquareDistance(1).
            double num = Module1.ajkm((Extrema_ELCC*) this.NativeHandle, 1);
            num3 = num;
            num2 = num3;
            return num2;
        }

        /// <summary>
        /// N goes to ajkm as given; the wrapper does no range check against NbExt.
        /// </summary>
        public unsafe double SquareDistance(int N)
        {
            double num2;
            double num3;
            int num = N;
            double num4 = Module1.ajkm((Extrema_ELCC*) this.NativeHandle, num);
            num3 = num4;
            num2 = num3;
            return num2;
        }

        /// <summary>
        /// N selects the result, and P1 and P2 receive it through their native handles. Null
        /// wrappers throw on handle access, while dummy ones pass null pointers.
        /// </summary>
        public unsafe void Points(int N, OCExtrema_POnCurv P1, OCExtrema_POnCurv P2)
        {
            Extrema_POnCurv* curvPtr2;
            Extrema_POnCurv* curvPtr;
            int num4 = N;
            curvPtr = (Extrema_POnCurv*) P1.NativeHandle;
            curvPtr2 = (Extrema_POnCurv*) P2.NativeHandle;
            Module1.ajkn((Extrema_ELCC*) this.NativeHandle, num4, curvPtr, curvPtr2);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Extrema_ELCC* GetHandle()
        {
            // Returns the pointer unchecked.
            return (Extrema_ELCC*) ((Extrema_ELCC*) this.NativeHandle);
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
        /// Both branches run __OCCleanUp__.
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
            // Suppresses finalization once Dispose has run.
            GC.SuppressFinalize(this);
        }
    }
}
