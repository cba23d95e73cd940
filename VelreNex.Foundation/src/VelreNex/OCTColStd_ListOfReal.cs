/*
 * Wraps a native TColStd_ListOfReal and exposes First and Last as doubles that are read and
 * written in place through pointers returned by native accessors. The constructors only record the
 * pointer and ownership. Destroy, FinalizeNative and both Dispose overloads end in __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Diagnostics.CodeAnalysis;

    //C++ List
    public partial class OCTColStd_ListOfReal : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCTColStd_ListOfReal(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTColStd_ListOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCTColStd_ListOfReal(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }
        
        /// <summary>
        /// Each get or set calls the native First accessor afresh and dereferences its result, so
        /// NativeHandle must point at a live list; the null left by the OCDummy constructor is
        /// passed straight through.
        /// </summary>
        public unsafe double First
        {
             get
             {
                 double tmp1 = *(CNativeMethods.OC_TColStd_ListOfReal_First_TColStd_ListOfRealRef((TColStd_ListOfReal*) this.NativeHandle));
                 return tmp1;
             }
             
             set
             {
                  // The setter writes in place: after First = 2.5, the next get returns 2.5 unless
                  // native code changes that location in the meantime.
                  double tmp = value;
                 {
                     *(CNativeMethods.OC_TColStd_ListOfReal_First_TColStd_ListOfRealRef((TColStd_ListOfReal*) this.NativeHandle)) = tmp;
                 }

             }
         }
        
        /// <summary>
        /// Uses the same mechanism as First, through the native Last accessor; nothing is cached on
        /// the managed side for either property.
        /// </summary>
        public unsafe double Last
        {
             get
             {
                 double tmp1 = *(CNativeMethods.OC_TColStd_ListOfReal_Last_TColStd_ListOfRealRef((TColStd_ListOfReal*) this.NativeHandle));
                 return tmp1;
             }
             
             set
             {
                  double tmp = value;
                 {
                     *(CNativeMethods.OC_TColStd_ListOfReal_Last_TColStd_ListOfRealRef((TColStd_ListOfReal*) this.NativeHandle)) = tmp;
                 }

             }
         }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_ListOfReal* GetHandle()
        {
             TColStd_ListOfReal* tmp = (TColStd_ListOfReal*) NativeHandle;
             return tmp;
        }

        private void Destroy()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Called after cleanup so the runtime does not finalize this object later.
            GC.SuppressFinalize(this);
        }
    }
}
