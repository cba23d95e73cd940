/*
 * Wraps a native TColStd_ListIteratorOfListOfReal and exposes a double as Value through a pointer
 * that the native accessor returns. The pointer constructors only record the address and
 * ownership, and the OCDummy constructor leaves the address null. Destroy, FinalizeNative,
 * Dispose(bool) and Dispose() all end in __OCCleanUp__.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Diagnostics.CodeAnalysis;

    //C++ ListIterator
    public partial class OCTColStd_ListIteratorOfListOfReal : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        protected bool _isOwner;

        public unsafe OCTColStd_ListIteratorOfListOfReal(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCTColStd_ListIteratorOfListOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        public unsafe OCTColStd_ListIteratorOfListOfReal(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }
        
        /// <summary>
        /// No value is cached: each access asks native code for the location again and reads or
        /// writes the double there, so a valid NativeHandle is required for both.
        /// </summary>
        public unsafe double Value
        {
             get
             {
                 double tmp1 = *(CNativeMethods.OC_TColStd_ListIteratorOfListOfReal_Value_TColStd_ListIteratorOfListOfRealRef((TColStd_ListIteratorOfListOfReal*) this.NativeHandle));
                 return tmp1;
             }
             
             set
             {
                  // Example: assigning 1.5 stores 1.5 at the native location, and the following
                  // get reads 1.5 back from it.
                  double tmp = value;
                 {
                     *(CNativeMethods.OC_TColStd_ListIteratorOfListOfReal_Value_TColStd_ListIteratorOfListOfRealRef((TColStd_ListIteratorOfListOfReal*) this.NativeHandle)) = tmp;
                 }

             }
         }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_ListIteratorOfListOfReal* GetHandle()
        {
             TColStd_ListIteratorOfListOfReal* tmp = (TColStd_ListIteratorOfListOfReal*) NativeHandle;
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

        /// <summary>
        /// Both values of disposing lead to the same cleanup call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
