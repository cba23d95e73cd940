/*
 * Wraps a native FWOSDriver object and a handle to its driver factory. OCFWOSDriver stores a raw
 * pointer and an ownership flag, and releases through __OCCleanUp__ from both its finalizer and
 * Dispose. OCFWOSDriver_DriverFactory builds on OCCDF_MetaDataDriverFactory and does not keep the
 * caller's handle pointer. It allocates its own eight-byte handle, copies the pointer value into
 * it and increments the reference count, so the wrapper holds its own counted reference.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCFWOSDriver : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Does not read its argument. It takes a new one-byte native block from op_new and owns
        /// it.
        /// </summary>
        public unsafe OCFWOSDriver(OCFWOSDriver parameter_0)
        {
            global::FWOSDriver* ptr0;
            // A null result from op_new leaves NativeHandle null instead of throwing here.
            ptr0 = (global::FWOSDriver*)global::Module1.op_new(1);
            if (ptr0 != null)
                this.NativeHandle = (void*)(ptr0);
            else
                this.NativeHandle = null;
            this._isOwner = true;
        }

        /// <summary>
        /// Adopts an existing driver pointer as owner, storing it unchanged.
        /// </summary>
        public unsafe OCFWOSDriver(void* handle)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = true;
        }

        public unsafe OCFWOSDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            this.NativeHandle = (void*)(handle);
            this._isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the pointer null. Calling GetHandle returns null until a real handle is stored.
        /// </summary>
        public unsafe OCFWOSDriver(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::FWOSDriver* GetHandle()
        {
            global::FWOSDriver* ctObjandle;
            ctObjandle = (global::FWOSDriver*)this.NativeHandle;
            return ctObjandle;
        }

        /// <summary>
        /// Runs only if Dispose did not suppress finalization.
        /// </summary>
        ~OCFWOSDriver()
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both flag values end in __OCCleanUp__.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool nativeOnly)
        {
            if (nativeOnly)
                this.__OCCleanUp__();
            else
                this.__OCCleanUp__();
        }
    }
    /// <summary>
    /// Wrapper for a reference-counted factory handle. Each constructor that takes a handle makes a
    /// new handle of its own.
    /// </summary>
    public class OCFWOSDriver_DriverFactory : OCCDF_MetaDataDriverFactory
    {
        /// <summary>
        /// Copies the handle instead of adopting it. The caller's handle object is only read, and
        /// it stays the caller's to release.
        /// </summary>
        public unsafe OCFWOSDriver_DriverFactory(void* handle) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                global::Handle_FWOSDriver_DriverFactory* ptr1;
                // Allocates eight bytes, enough for the one pointer-sized value the handle holds.
                ptr1 = (global::Handle_FWOSDriver_DriverFactory*)global::Module1.op_new(8);
                // Stays false until the handle is filled and counted. If either step throws, the
                // inner finally frees the new block.
                bool isownerHandle_2 = false;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*)(ptr1) = *(long*)(handle);
                        // Raises the shared count because this block now holds a second reference
                        // to the same native factory.
                        global::Module1.IncrementRefCounter(&(*(global::Handle_Standard_Transient*)(ptr1)));
                        this.NativeHandle = (void*)(ptr1);
                    }
                    else
                        this.NativeHandle = null;
                    isownerHandle_2 = true;
                }
                finally
                {
                    // Frees only the eight-byte block through op_deleteAi. The count was not
                    // raised if the failure came before IncrementRefCounter.
                    if (!isownerHandle_2)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.op_deleteAi), (void*)(ptr1));
                }
                // Ownership here refers to the newly allocated handle, which this wrapper always
                // creates itself.
                this._isOwner = true;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Copies and counts the handle like the single-argument form. Only _isOwner differs.
        /// </summary>
        public unsafe OCFWOSDriver_DriverFactory(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) :
            base((OCDummy)null)
        {
            bool fromCopyConstructor = false;
            try
            {
                global::Handle_FWOSDriver_DriverFactory* ptr1;
                ptr1 = (global::Handle_FWOSDriver_DriverFactory*)global::Module1.op_new(8);
                bool isownerHandle_2 = false;
                try
                {
                    if (ptr1 != null)
                    {
                        *(long*)(ptr1) = *(long*)(handle);
                        global::Module1.IncrementRefCounter(&(*(global::Handle_Standard_Transient*)(ptr1)));
                        this.NativeHandle = (void*)(ptr1);
                    }
                    else
                        this.NativeHandle = null;
                    isownerHandle_2 = true;
                }
                finally
                {
                    if (!isownerHandle_2)
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.op_deleteAi), (void*)(ptr1));
                }
                this._isOwner = isOwner;
                fromCopyConstructor = true;
            }
            finally
            {
                if (!fromCopyConstructor)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Dummy path: no handle is allocated and the pointer stays null.
        /// </summary>
        public unsafe OCFWOSDriver_DriverFactory(OCDummy dummy) :
            base(dummy)
        {
            bool dummyConstructor = false;
            try
            {
                this.NativeHandle = null;
                dummyConstructor = true;
            }
            finally
            {
                if (!dummyConstructor)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Returns the wrapper's own handle copy, not the pointer that was passed to the
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_FWOSDriver_DriverFactory* GetHandle()
        {
            global::Handle_FWOSDriver_DriverFactory* ctObjandle;
            ctObjandle = (global::Handle_FWOSDriver_DriverFactory*)this.NativeHandle;
            return ctObjandle;
        }
    }
}
