/*
 * Holds a raw pointer to a native BRepSweep_NumLinearRegularSweep together with an ownership flag,
 * and is the root of the sweep wrappers. OCBRepSweep_Trsf builds on it through the OCDummy
 * constructor and then fills in the pointer and the flag itself. Every disposal route ends in a
 * call to __OCCleanUp__.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace VelreNex
{
    public partial class OCBRepSweep_NumLinearRegularSweep : IDisposable
    {
        /// <summary>
        /// Public field, so derived constructors can assign it after the base OCDummy constructor
        /// has set it to null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Protected, so subclasses such as OCBRepSweep_Trsf set it after running the OCDummy
        /// constructor, which leaves it false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCBRepSweep_NumLinearRegularSweep(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCBRepSweep_NumLinearRegularSweep(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Used as the base step by derived wrappers: NativeHandle is null and _isOwner stays false
        /// until the subclass assigns them.
        /// </summary>
        public unsafe OCBRepSweep_NumLinearRegularSweep(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::BRepSweep_NumLinearRegularSweep* GetHandle()
        {
            return (global::BRepSweep_NumLinearRegularSweep*)this.NativeHandle;
        }

        private void DestroyNative()
        {
            this.__OCCleanUp__();
        }

        private void FinalizeNative()
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Derived constructors call this with true when their own setup throws, so an override
        /// here also runs on that failure path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Calls the virtual overload so that a subclass override takes part, then calls
        /// GC.SuppressFinalize so the finalizer is not run for an object that is already disposed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
