using System;
using VelreNex;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace VelreNex
{
    /// <summary>
    /// The Ccontains the algorithms to calculate minimum distance between 2d curves.
    /// </summary>
     public partial class OCExtrema_ELCC2d   : IDisposable
    {
        #region Members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected Boolean _isOwner;
        #endregion


        /// <summary>
        /// This constructor always takes ownership of the native object; use the two-argument
        /// overload to wrap a handle that something else releases.
        /// </summary>
        public unsafe OCExtrema_ELCC2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCExtrema_ELCC2d(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Wraps no native object: the handle is null and _isOwner keeps its default of false, so
        /// no other member may be called until a handle is set.
        /// </summary>
        public unsafe OCExtrema_ELCC2d(OCDummy dummy)
        {
            NativeHandle = (void*)0;
        }
        /// <summary>
        /// Calculates all the distances.
        /// Warning: On-the-fly Adaptor management : Load is effective on Curve2d i.e. on the caller.
        /// </summary>
        public unsafe void SetParams(OCAdaptor2d_Curve2d C1, OCAdaptor2d_Curve2d C2, double Uinf ,double Usup , 
              double Vinf , double Vsup )
        {
            // Only the raw native pointers are passed on; this object keeps no reference to the C1
            // and C2 wrappers, so the caller must keep them alive while they are in use.
            Adaptor2d_Curve2d* cs = (Adaptor2d_Curve2d*)C1.NativeHandle;
            Adaptor2d_Curve2d* ch2 = (Adaptor2d_Curve2d*)C2.NativeHandle;

            Module1.ajko((Extrema_ELCC2d*)NativeHandle, cs, ch2, Uinf, Usup, Vinf, Vsup);
        }
        /// <summary>
        /// Sets the tolerance used in the algorithm to find extremas
        /// </summary>
        /// <param name="Tol"> a real value ,Tol must be higher than 0  otherwise it will be Tol = ProjLib::EpsX /// (Usup - Uinf)</param>

        public unsafe void SetTolerance( double Tol)
        {
            double eTol = (double)Tol;

            Module1.ajkp((Extrema_ELCC2d*)NativeHandle, eTol);
        }
        /// <summary>
        /// do the calculation .
        /// Warning: On-the-fly Adaptor management : Load is effective on Curve2d i.e. on the caller
        /// </summary>

        public unsafe void Perform()
        {
            Module1.ajkq((Extrema_ELCC2d*)NativeHandle);
        }


        /// <summary>
        /// Returns True if the distances are found.
        /// </summary>

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe  bool IsDone()
        {
            Boolean cil_res;

            uint cse_res  = Module1.ajkr((Extrema_ELCC2d*)NativeHandle); 
            cil_res = OCConverter.StandardBooleanToBoolean(cse_res);

            return (Boolean)cil_res;
            
        }
        /// <summary>
        /// Returns the number of extremum distances.
        /// An exception is raised if IsDone returns false.
        /// </summary>

        public unsafe int NbExt()
        {
            Int32 cil_res;

            cil_res= Module1.ajks((Extrema_ELCC2d*)NativeHandle) ;

            return (Int32)cil_res;

        }
        /// <summary>
        ///  Returns the value of the first resulting Square distance.
        /// </summary>
        public unsafe double SquareDistance()
        {
            Double cil_res;

            // Result indices start at 1, so the first result is index 1, not 0.
            cil_res = Module1.ajkt ( (Extrema_ELCC2d*)NativeHandle , 1);
            return (Double)cil_res;
        }
        
        /// <summary>
        ///  Returns the value of the Nth resulting Square distance.
        /// </summary>
        public unsafe double SquareDistance(Int32 N)
        {
            Double cil_res;
            Int32 cil_Int321 = (Int32)N;
            cil_res = Module1.ajkt ( (Extrema_ELCC2d*)NativeHandle ,cil_Int321);
            return (Double)cil_res;
        }
        /// <summary>
        /// returns the extremity points of  the Nth  distance </summary>
        public unsafe void Points( Int32 N, OCExtrema_POnCurv2d P1, OCExtrema_POnCurv2d P2)
        {
            Int32 cil_Int321 = (Int32)N;

            // P1 and P2 must be non-null wrappers; their native handles are read here and passed
            // straight to the native call.
            Module1.ajku((Extrema_ELCC2d*)NativeHandle, cil_Int321, (global::Extrema_POnCurv2d*)P1.NativeHandle, (global::Extrema_POnCurv2d*)P2.NativeHandle);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Extrema_ELCC2d* GetHandle()
        {
            return (global::Extrema_ELCC2d*)this.NativeHandle;
        }

        #region Dipose

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        ~OCExtrema_ELCC2d()
        {
            __OCCleanUp__();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            // Both branches run the same cleanup, so the finalizer and Dispose release the object
            // in the same way.
            if (disposing)
                __OCCleanUp__();
            else
            {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running the cleanup a second time after an explicit
            // Dispose.
            GC.SuppressFinalize(this);
        }
        #endregion
    }    
}
