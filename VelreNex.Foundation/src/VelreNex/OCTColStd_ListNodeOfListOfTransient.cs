/*
 * Manages a reference-counted native node through a managed wrapper that copies the caller's
 * handle into its own native slot. The pointer constructors allocate eight bytes, copy the handle
 * bits and increment the count, so the native node gains a reference held by this wrapper.
 * Ownership is either true or chosen by the caller. The OCDummy constructor leaves NativeHandle
 * null. Inner and outer finally blocks free the slot or call Dispose(true) when construction
 * fails, and GetHandle exposes the slot.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Runtime.ExceptionServices;
    using System.Diagnostics.CodeAnalysis;

    //C++ ListNode
    public class OCTColStd_ListNodeOfListOfTransient : OCTCollection_MapNode
    {

        // Constructor
        public unsafe OCTColStd_ListNodeOfListOfTransient(void* handle) : base((OCDummy) null)
        {
            // Becomes true only once all construction steps succeed; otherwise the outer finally
            // disposes the half-built wrapper.
            bool createdInstance = false;
            try
            {
                // Eight bytes are read through handle below, so handle must be a valid pointer to
                // a handle; with a null allocation, the copy and increment are skipped and
                // NativeHandle is left null.
                Handle_TColStd_ListNodeOfListOfTransient* value_ = (Handle_TColStd_ListNodeOfListOfTransient*) CNativeMethods.OC_alloc(new UIntPtr(8ul));
                bool ptrCreatedInstance = false;
                try
                {
                    if (value_ != null)
                    {
                        *((Int64*) value_) = *((Int64*)handle);
                        // Copies the handle bits, then takes a reference for this wrapper so the
                        // node is not released while the wrapper still refers to it.
                        CNativeMethods.IncrementRefCounter((Handle_Standard_Transient*) value_);
                    }
                    ptrCreatedInstance = true;
                }
                finally
                {
                    // Frees the slot only when the copy or increment threw, so a failed
                    // construction leaks nothing.
                    if(!ptrCreatedInstance)
                        CNativeMethods.___CxxCallUnwindDelDtor((delegate* <void*, void>) &CNativeMethods.OC_dealloc, value_);
                }
                // Points at the wrapper's own slot, so later changes to the caller's slot do not
                // change what this wrapper refers to.
                NativeHandle = value_;
                this._isOwner = true;
                createdInstance = true;
            }
            finally
            {
                if (!createdInstance)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Two-argument form: it runs the same allocate, copy and increment steps, with _isOwner
        /// set from the argument.
        /// </summary>
        public unsafe OCTColStd_ListNodeOfListOfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool createdInstance = false;
            try
            {
                Handle_TColStd_ListNodeOfListOfTransient* value_ = (Handle_TColStd_ListNodeOfListOfTransient*) CNativeMethods.OC_alloc(new UIntPtr(8ul));
                bool ptrCreatedInstance = false;
                try
                {
                    if (value_ != null)
                    {
                        *((Int64*) value_) = *((Int64*)handle);
                        CNativeMethods.IncrementRefCounter((Handle_Standard_Transient*) value_);
                    }
                    ptrCreatedInstance = true;
                }
                finally
                {
                    if(!ptrCreatedInstance)
                        CNativeMethods.___CxxCallUnwindDelDtor((delegate* <void*, void>) &CNativeMethods.OC_dealloc, value_);
                }
                NativeHandle = value_;
                this._isOwner = isOwner;
                createdInstance = true;
            }
            finally
            {
                if (!createdInstance)
                    this.Dispose(true);
            }
        }

        // Constructor
        public unsafe OCTColStd_ListNodeOfListOfTransient(OCDummy dummy) : base(dummy)
        {
            bool createdInstance = false;
            try
            {
                // There is no native node and no slot, so GetHandle returns null.
                NativeHandle = (void*) 0;
                createdInstance = true;
            }
            finally
            {
                if (!createdInstance)
                    this.Dispose(true);
            }
        }
        
        /// <summary>
        /// Returns NativeHandle retyped; the caller receives the wrapper's slot and no reference of
        /// its own.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_ListNodeOfListOfTransient* GetHandle()
        {
             Handle_TColStd_ListNodeOfListOfTransient* tmp = (Handle_TColStd_ListNodeOfListOfTransient*) NativeHandle;
             return tmp;
        }
    }
}
