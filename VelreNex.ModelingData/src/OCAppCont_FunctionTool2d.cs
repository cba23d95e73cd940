/*
 * Provides static helpers over a native 2D function object given as an OCAppCont_Function2d. Each
 * helper reads C.NativeHandle and passes it, with U and the native handles of any arrays, to a
 * Module1 routine, then returns the native result. D1 results are converted from standard
 * booleans. Overloads are told apart only by the array types they take. The instance part holds a
 * pointer, an ownership flag and disposal plumbing that the static helpers never use.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public partial class OCAppCont_FunctionTool2d : IDisposable
    {
        /// <summary>
        /// Native tool pointer; null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// True for the pointer and copy constructors, caller-chosen in the two-argument form, and
        /// default false for OCDummy.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Reads parameter_0.NativeHandle before anything else, so a null parameter_0 throws
        /// NullReferenceException.
        /// </summary>
        public unsafe OCAppCont_FunctionTool2d(OCAppCont_FunctionTool2d parameter_0)
        {
            AppCont_FunctionTool2d* void2;
            AppCont_FunctionTool2d* handle = (AppCont_FunctionTool2d*) parameter_0.NativeHandle;
            AppCont_FunctionTool2d* voidPtr2 = (AppCont_FunctionTool2d*) Module1.agix(1UL);
            // If agix yields null, NativeHandle stays null.
            if (voidPtr2 != null)
            {
                void2 = voidPtr2;
            }
            else
            {
                void2 = (AppCont_FunctionTool2d*) 0L;
            }
            this.NativeHandle = (void*) void2;
            this._isOwner = true;
        }

        /// <summary>
        /// Takes ownership of the passed pointer.
        /// </summary>
        public unsafe OCAppCont_FunctionTool2d(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCAppCont_FunctionTool2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Null-handle wrapper with the default ownership flag.
        /// </summary>
        public unsafe OCAppCont_FunctionTool2d(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }

        /// <summary>
        /// Static; a null C throws on reading its handle, while a dummy C sends a null pointer to
        /// ajia.
        /// </summary>
        public static unsafe double FirstParameter(OCAppCont_Function2d C)
        {
            double num3;
            double num4;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            double num = Module1.ajia(handle);
            num4 = num;
            num3 = num4;
            return num3;
        }

        /// <summary>
        /// Same pattern through ajib.
        /// </summary>
        public static unsafe double LastParameter(OCAppCont_Function2d C)
        {
            double num3;
            double num4;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            double num = Module1.ajib(handle);
            num4 = num;
            num3 = num4;
            return num3;
        }

        /// <summary>
        /// Returns ajic's integer for C unchanged.
        /// </summary>
        public static unsafe int NbP2d(OCAppCont_Function2d C)
        {
            int num2;
            int num3;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            int num = Module1.ajic(handle);
            num3 = num;
            num2 = num3;
            return num2;
        }

        /// <summary>
        /// Returns ajid's integer for C unchanged.
        /// </summary>
        public static unsafe int NbP3d(OCAppCont_Function2d C)
        {
            int num2;
            int num3;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            int num = Module1.ajid(handle);
            num3 = num;
            num2 = num3;
            return num2;
        }

        /// <summary>
        /// Sends U and both arrays' native handles to ajie; with no return value, results can only
        /// come back through those arrays. A null array wrapper throws when its handle is read.
        /// </summary>
        public static unsafe void Value(OCAppCont_Function2d C, double U, OCTColgp_Array1OfPnt tabPt, OCTColgp_Array1OfPnt2d tabPt2d)
        {
            TColgp_Array1OfPnt2d* voidPtr2;
            TColgp_Array1OfPnt* voidPtr3;
            double num4;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            num4 = U;
            voidPtr3 = (TColgp_Array1OfPnt*) tabPt.NativeHandle;
            voidPtr2 = (TColgp_Array1OfPnt2d*) tabPt2d.NativeHandle;
            Module1.ajie(handle, num4, voidPtr3, voidPtr2);
        }

        /// <summary>
        /// Takes a 3D point array, as its OCTColgp_Array1OfPnt type shows, and reaches the ajie
        /// overload for that pointer type.
        /// </summary>
        public static unsafe void Value(OCAppCont_Function2d C, double U, OCTColgp_Array1OfPnt tabPt2d)
        {
            TColgp_Array1OfPnt* voidPtr;
            double num3;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            num3 = U;
            voidPtr = (TColgp_Array1OfPnt*) tabPt2d.NativeHandle;
            Module1.ajie(handle, num3, voidPtr);
        }

        /// <summary>
        /// Takes a 2D point array, as its OCTColgp_Array1OfPnt2d type shows, and reaches the
        /// matching ajie overload.
        /// </summary>
        public static unsafe void Value(OCAppCont_Function2d C, double U, OCTColgp_Array1OfPnt2d tabPt)
        {
            TColgp_Array1OfPnt2d* voidPtr;
            double num3;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            num3 = U;
            voidPtr = (TColgp_Array1OfPnt2d*) tabPt.NativeHandle;
            Module1.ajie(handle, num3, voidPtr);
        }

        /// <summary>
        /// Vector-array counterpart of Value; the unsigned native result becomes the returned bool
        /// through OCConverter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool D1(OCAppCont_Function2d C, double U, OCTColgp_Array1OfVec tabV, OCTColgp_Array1OfVec2d tabV2d)
        {
            bool flag;
            bool flag2;
            uint num;
            TColgp_Array1OfVec2d* voidPtr;
            TColgp_Array1OfVec* voidPtr2;
            double num2;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            num2 = U;
            voidPtr2 = (TColgp_Array1OfVec*) tabV.NativeHandle;
            voidPtr = (TColgp_Array1OfVec2d*) tabV2d.NativeHandle;
            num = Module1.ajif(handle, num2, voidPtr2, voidPtr);
            flag2 = OCConverter.StandardBooleanToBoolean(num);
            flag = flag2;
            return flag;
        }

        /// <summary>
        /// Takes a 3D vector array, per its OCTColgp_Array1OfVec type, and calls the matching ajif
        /// overload.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool D1(OCAppCont_Function2d C, double U, OCTColgp_Array1OfVec tabV2d)
        {
            bool flag;
            bool flag2;
            uint num;
            TColgp_Array1OfVec* voidPtr;
            double num2;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            num2 = U;
            voidPtr = (TColgp_Array1OfVec*) tabV2d.NativeHandle;
            num = Module1.ajif(handle, num2, voidPtr);
            flag2 = OCConverter.StandardBooleanToBoolean(num);
            flag = flag2;
            return flag;
        }

        /// <summary>
        /// Takes a 2D vector array, per its OCTColgp_Array1OfVec2d type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool D1(OCAppCont_Function2d C, double U, OCTColgp_Array1OfVec2d tabV)
        {
            bool flag;
            bool flag2;
            uint num;
            TColgp_Array1OfVec2d* voidPtr;
            double num2;
            AppCont_Function2d* handle = (AppCont_Function2d*) C.NativeHandle;
            num2 = U;
            voidPtr = (TColgp_Array1OfVec2d*) tabV.NativeHandle;
            num = Module1.ajif(handle, num2, voidPtr);
            flag2 = OCConverter.StandardBooleanToBoolean(num);
            flag = flag2;
            return flag;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe AppCont_FunctionTool2d* GetHandle()
        {
            // Returns the pointer unchecked.
            return (AppCont_FunctionTool2d*) ((AppCont_FunctionTool2d*) this.NativeHandle);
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
            // Finalization is suppressed after explicit disposal.
            GC.SuppressFinalize(this);
        }
    }
}
