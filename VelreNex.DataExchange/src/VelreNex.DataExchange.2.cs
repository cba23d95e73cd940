/*
 * Wraps native objects for managed callers. Most wrappers take a pointer to an 8-byte handle slot,
 * copy that slot into a newly requested 8-byte block, pass the copy to Module1.AddReference, and
 * keep the copy in NativeHandle. OCIFSelect_TSeqOfSelection, OCIFSelect_Functions and
 * OCIFSelect_ShareOutResult instead keep the given pointer itself. Every wrapper has three
 * constructors: one that records ownership as true, one that takes the owner flag, and an OCDummy
 * one that leaves NativeHandle null. Derived wrappers chain to their base's OCDummy overload and
 * then set NativeHandle themselves, and GetHandle casts NativeHandle back to the typed pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// NativeHandle, _isOwner and Dispose(bool) are used here but not declared, so they come from
    /// OCMMgt_TShared; this class only fills them in and exposes a typed view of the handle.
    /// </summary>
    public class OCMoniTool_TypedValue : OCMMgt_TShared
    {
        /// <summary>
        /// The handle must point to at least 8 readable bytes because it is dereferenced as a long.
        /// A null or dangling pointer faults at the copy instead of being rejected. The base call
        /// picks the OCDummy overload, so this constructor alone decides what NativeHandle holds.
        /// </summary>
        public unsafe OCMoniTool_TypedValue(void* handle)  : base((OCDummy)null)
        {
            // The constructed flag becomes true only in the last step. If anything earlier throws,
            // the outer finally sees false and calls base.Dispose(true), so a half-built wrapper
            // is torn down before the exception leaves the constructor.
            var constructed = false;

            try
            { 
                // The request is for 8 bytes, exactly the size of the long written below. If
                // Allocate returns null, the copy and AddReference are skipped and NativeHandle
                // ends up null without any exception.
                var handleCopy = (Handle_MoniTool_TypedValue*) Module1.Allocate(8UL);
                // The copied flag stays false only if the slot copy or AddReference throws. In
                // that case the finally below releases the new block, so a failed copy does not
                // leave it unreferenced.
                var copied = false;
                try
                {
                    // The slot's value is copied, not the object it points to. If handle's slot
                    // holds pointer value P, the new block also holds P. AddReference then
                    // receives the new block, cast to the Handle_Standard_Transient* type it
                    // accepts.
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // On failure the block is handed, together with Module1.Deallocate, to the
                        // unwind helper. NativeHandle is never assigned on this path, so the
                        // wrapper does not expose the interrupted block.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                // NativeHandle is assigned only after the copy has succeeded, so an instance never
                // points at a block whose setup was cut short.
                NativeHandle = handleCopy;
                // This single-argument overload always records the wrapper as owner.
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The steps match the single-argument constructor; only the value stored in _isOwner
        /// differs. MarshalAs U1 marshals the bool as one byte when native code calls in.
        /// </summary>
        public unsafe OCMoniTool_TypedValue(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_MoniTool_TypedValue*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        // This is the same release path as in the other constructor: the block
                        // goes to the unwind helper with Deallocate only when copied is still
                        // false.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                // The caller's flag is stored as given. Even with false, this instance still holds
                // its own copied block and has called AddReference on it.
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No block is requested and AddReference is not called. NativeHandle is set to null, so
        /// GetHandle returns null until something assigns NativeHandle. Subclasses in this document
        /// reach this overload through base((OCDummy)null).
        /// </summary>
        public unsafe OCMoniTool_TypedValue(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// EditorBrowsable Never hides the method from IntelliSense. The cast reinterprets
        /// NativeHandle without any check, so on an instance built with the OCDummy constructor it
        /// returns null.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_MoniTool_TypedValue* GetHandle()
        {
            
            var nativeHandle = (Handle_MoniTool_TypedValue*) NativeHandle;
            return nativeHandle;
        }
    }

    /// <summary>
    /// The base call runs the OCMoniTool_TypedValue(OCDummy) constructor above, which sets
    /// NativeHandle to null; this constructor then overwrites it with its own copied block. Each
    /// instance therefore requests exactly one block.
    /// </summary>
    public class OCInterface_TypedValue : OCMoniTool_TypedValue
    {
        /// <summary>
        /// The same precondition holds as in the base class: handle is read as a long, so it must
        /// point at 8 readable bytes.
        /// </summary>
        public unsafe OCInterface_TypedValue(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                // The block is typed as Handle_Interface_TypedValue*, but it is still 8 bytes and
                // receives the same long copy.
                var handleCopy = (Handle_Interface_TypedValue*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        // AddReference takes the Handle_Standard_Transient* view of the block, as
                        // in the base class.
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                // This overwrites the null that the base OCDummy constructor stored.
                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    // On failure, base.Dispose(true) resolves through OCMoniTool_TypedValue to its
                    // inherited Dispose.
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The owner flag comes from the caller; the copy, AddReference and failure cleanup are the
        /// same as in the single-argument overload.
        /// </summary>
        public unsafe OCInterface_TypedValue(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;

            try
            { 
                var handleCopy = (Handle_Interface_TypedValue*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The dummy is passed on to OCMoniTool_TypedValue(OCDummy), which already nulls
        /// NativeHandle; this body sets it to null again.
        /// </summary>
        public unsafe OCInterface_TypedValue(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// GetHandle is non-virtual and redeclared here with a different return type, so which one
        /// runs depends on the reference's static type. Both return the same NativeHandle address.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_Interface_TypedValue* GetHandle()
        {
           
            var nativeHandle = (Handle_Interface_TypedValue*) NativeHandle;
            return nativeHandle;
        }
    }
    public partial class OCIFSelect_Functions : IDisposable
    {
        /// <summary>
        /// This field holds the caller's pointer itself, not a copied slot, and AddReference is
        /// never called for it. It is public, so other code can replace it directly.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
    
        /// <summary>
        /// It is read by cleanup code outside these constructors. The OCDummy constructor never
        /// sets it, so it keeps its default of false there.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// The handle is stored without being dereferenced, so a null pointer is accepted here,
        /// unlike in the copying wrappers. Ownership is recorded as true.
        /// </summary>
        public unsafe OCIFSelect_Functions(void* handle)
        {
           
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// The stored pointer is the same as in the single-argument overload; only the owner flag
        /// comes from the caller.
        /// </summary>
        public unsafe OCIFSelect_Functions(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
           
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Only NativeHandle is set, to null, and _isOwner stays false.
        /// </summary>
        public unsafe OCIFSelect_Functions(OCDummy dummy)
        {
            NativeHandle = (void*) 0L;
        }

        /// <summary>
        /// This returns the pointer passed to the constructor, unchanged, under its typed view.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe IFSelect_Functions* GetHandle()
        {
          
            var nativeHandle = (IFSelect_Functions*) NativeHandle;
            return nativeHandle;
        }

        /// <summary>
        /// This routes to __OCCleanUp__, the same routine every disposal path of this class uses.
        /// </summary>
        private void DisposeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// The finalization path also goes to __OCCleanUp__, so cleanup does not depend on whether
        /// disposal was explicit.
        /// </summary>
        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both values of disposing lead to the same __OCCleanUp__ call. On .NET Framework the
        /// attribute lets the method observe corrupted-state exceptions, though this body has no
        /// catch block.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Dispose(true) runs first, then SuppressFinalize asks the runtime not to finalize this
        /// instance. Each call to Dispose reaches __OCCleanUp__ again.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// This uses the same copy-and-AddReference pattern as the typed-value wrappers. On failure,
    /// base.Dispose(true) runs OCIFSelect_Selection's disposal.
    /// </summary>
    public class OCIFSelect_SelectDeduct : OCIFSelect_Selection
    {
        public unsafe OCIFSelect_SelectDeduct(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            { 
                // The block is 8 bytes and receives the long read from handle. If the pointer
                // returned is null, NativeHandle ends up null.
                var handleCopy = (Handle_IFSelect_SelectDeduct*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    // The new block is released only when the copy or AddReference threw before
                    // copied was set.
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The owner flag comes from the caller; everything else matches the single-argument
        /// overload.
        /// </summary>
        public unsafe OCIFSelect_SelectDeduct(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_SelectDeduct*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The dummy goes to OCIFSelect_Selection's OCDummy overload, and NativeHandle is set to
        /// null without requesting a block.
        /// </summary>
        public unsafe OCIFSelect_SelectDeduct(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The cast is unchecked; it returns null for dummy-built instances.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_SelectDeduct* GetHandle()
        {
          
            var nativeHandle = (Handle_IFSelect_SelectDeduct*) NativeHandle;
            return nativeHandle;
        }
    }
    /// <summary>
    /// This wrapper sits on OCIFSelect_SignCounter and copies the handle slot the same way. A
    /// failure after the block is requested is cleaned up by the inner finally, and a failure at
    /// any point before completion triggers the outer base.Dispose(true).
    /// </summary>
    public class OCIFSelect_GraphCounter : OCIFSelect_SignCounter
    {
        public unsafe OCIFSelect_GraphCounter(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            { 
                // This is the same 8-byte request as elsewhere, sized to the long copied from
                // handle.
                var handleCopy = (Handle_IFSelect_GraphCounter*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The owner flag comes from the caller; the copy steps are unchanged.
        /// </summary>
        public unsafe OCIFSelect_GraphCounter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;

            try
            { 
                var handleCopy = (Handle_IFSelect_GraphCounter*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No block is requested and NativeHandle stays null.
        /// </summary>
        public unsafe OCIFSelect_GraphCounter(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_GraphCounter* GetHandle()
        {
            
            var nativeHandle = (Handle_IFSelect_GraphCounter*) NativeHandle;
            return nativeHandle;
        }
    }
    /// <summary>
    /// Unlike its neighbours, this wrapper does not copy a slot or call AddReference. The
    /// try/finally keeps the same teardown-on-failure pattern around two plain assignments.
    /// </summary>
    public class OCIFSelect_TSeqOfSelection : OCTCollection_BaseSequence
    {
        public unsafe OCIFSelect_TSeqOfSelection(void* handle) : base((OCDummy) null)
        {
            var constructed = false;
            try
            {
            

                // The handle is stored as given and never dereferenced, so null is accepted.
                NativeHandle = handle;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Only the owner flag differs from the single-argument overload.
        /// </summary>
        public unsafe OCIFSelect_TSeqOfSelection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;
            try
            {
            

                NativeHandle = handle;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The dummy goes to OCTCollection_BaseSequence's OCDummy overload.
        /// </summary>
        public unsafe OCIFSelect_TSeqOfSelection(OCDummy dummy) : base(dummy)
        {
            var constructed = false;
            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This returns the exact pointer stored by the constructor.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe IFSelect_TSeqOfSelection* GetHandle()
        {
            
            var nativeHandle = (IFSelect_TSeqOfSelection*) NativeHandle;
            return nativeHandle;
        }
    }
    /// <summary>
    /// This wrapper derives directly from OCMMgt_TShared and uses the slot-copy pattern.
    /// </summary>
    public class OCIFSelect_HSeqOfSelection : OCMMgt_TShared
    {
        public unsafe OCIFSelect_HSeqOfSelection(void* handle) : base((OCDummy) null)
        {
            var constructed = false;
            
            try
            {
                // If this request returns null, the wrapper is left with a null NativeHandle.
                var handleCopy = (Handle_IFSelect_HSeqOfSelection*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The owner flag comes from the caller; the copy and AddReference are the same.
        /// </summary>
        public unsafe OCIFSelect_HSeqOfSelection(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;
            
            try
            {
                var handleCopy = (Handle_IFSelect_HSeqOfSelection*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// NativeHandle is null and no AddReference is made.
        /// </summary>
        public unsafe OCIFSelect_HSeqOfSelection(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_HSeqOfSelection* GetHandle()
        {
            
            var nativeHandle = (Handle_IFSelect_HSeqOfSelection*) NativeHandle;
            return nativeHandle;
        }
    }
    /// <summary>
    /// This wrapper also derives directly from OCMMgt_TShared, with the same copy, AddReference and
    /// failure cleanup.
    /// </summary>
    public class OCIFSelect_ShareOut : OCMMgt_TShared
    {
        public unsafe OCIFSelect_ShareOut(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_ShareOut*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        // AddReference is called only when the block request succeeded; the null
                        // branch skips it.
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Ownership comes from isOwner; the steps are otherwise identical.
        /// </summary>
        public unsafe OCIFSelect_ShareOut(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;
            
            try
            {
                var handleCopy = (Handle_IFSelect_ShareOut*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The dummy chains to OCMMgt_TShared's OCDummy overload.
        /// </summary>
        public unsafe OCIFSelect_ShareOut(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_ShareOut* GetHandle()
        {
           
            var nativeHandle = (Handle_IFSelect_ShareOut*) NativeHandle;
            return nativeHandle;
        }
    }
    public partial class OCIFSelect_ShareOutResult :IDisposable
    {
        /// <summary>
        /// Like OCIFSelect_Functions, this keeps the raw pointer it was given, with no copy and no
        /// AddReference.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
    
        /// <summary>
        /// This keeps its default of false when built through the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// The pointer is stored without being dereferenced, so null is accepted.
        /// </summary>
        public unsafe OCIFSelect_ShareOutResult(void* handle)
        {
           
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCIFSelect_ShareOutResult(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
           
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCIFSelect_ShareOutResult(OCDummy dummy)
        {
            NativeHandle = (void*) 0L;
        }

        /// <summary>
        /// This returns the constructor's pointer under its typed view.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe IFSelect_ShareOutResult* GetHandle()
        {
           
            var nativeHandle = (IFSelect_ShareOutResult*) NativeHandle;
            return nativeHandle;
        }

        /// <summary>
        /// This routes to __OCCleanUp__, as every disposal path of this class does.
        /// </summary>
        private void DisposeNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Either value of disposing reaches the same __OCCleanUp__ call.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// The instance is cleaned up first, then finalization is suppressed. Repeated calls run
        /// __OCCleanUp__ each time.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// This wrapper derives from OCStandard_Transient, the managed counterpart of the
    /// Handle_Standard_Transient* type that AddReference accepts.
    /// </summary>
    public class OCIFSelect_WorkLibrary : OCStandard_Transient
    {
        public unsafe OCIFSelect_WorkLibrary(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                // This is an 8-byte request to hold the long copied from handle.
                var handleCopy = (Handle_IFSelect_WorkLibrary*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The owner flag comes from the caller; the copy and release steps match the
        /// single-argument overload.
        /// </summary>
        public unsafe OCIFSelect_WorkLibrary(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_WorkLibrary*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No block is requested and NativeHandle is null.
        /// </summary>
        public unsafe OCIFSelect_WorkLibrary(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_WorkLibrary* GetHandle()
        {
            
            var nativeHandle = (Handle_IFSelect_WorkLibrary*) NativeHandle;
            return nativeHandle;
        }
    }
    /// <summary>
    /// This wrapper sits on OCMMgt_TShared with the slot-copy pattern; the copy is stored only
    /// after AddReference has returned.
    /// </summary>
    public class OCIFSelect_ModelCopier : OCMMgt_TShared
    {
        public unsafe OCIFSelect_ModelCopier(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_ModelCopier*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Ownership comes from the caller; the rest is unchanged.
        /// </summary>
        public unsafe OCIFSelect_ModelCopier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_ModelCopier*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This dummy overload leaves NativeHandle null for subclasses or callers to fill.
        /// </summary>
        public unsafe OCIFSelect_ModelCopier(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_ModelCopier* GetHandle()
        {
           
            var nativeHandle = (Handle_IFSelect_ModelCopier*) NativeHandle;
            return nativeHandle;
        }
    }
    /// <summary>
    /// This wrapper is based on OCIFSelect_GeneralModifier, and OCIFSelect_ModifEditForm below
    /// builds on it.
    /// </summary>
    public class OCIFSelect_Modifier : OCIFSelect_GeneralModifier
    {
        public unsafe OCIFSelect_Modifier(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_Modifier*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCIFSelect_Modifier(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_Modifier*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// OCIFSelect_ModifEditForm reaches this constructor through base((OCDummy)null). It passes
        /// the dummy up to OCIFSelect_GeneralModifier and nulls NativeHandle, leaving the slot for
        /// the subclass to fill.
        /// </summary>
        public unsafe OCIFSelect_Modifier(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_Modifier* GetHandle()
        {
            
            var nativeHandle = (Handle_IFSelect_Modifier*) NativeHandle;
            return nativeHandle;
        }
    }
    /// <summary>
    /// The base call runs OCIFSelect_Modifier(OCDummy) shown above, so NativeHandle is null before
    /// this body requests and stores its own block. On failure, base.Dispose(true) resolves through
    /// OCIFSelect_Modifier.
    /// </summary>
    public class OCIFSelect_ModifEditForm : OCIFSelect_Modifier
    {
        public unsafe OCIFSelect_ModifEditForm(void* handle) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                // This is a single 8-byte block per instance, because the base dummy constructor
                // requested none.
                var handleCopy = (Handle_IFSelect_ModifEditForm*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The owner flag comes from the caller; the copy and failure cleanup are the same.
        /// </summary>
        public unsafe OCIFSelect_ModifEditForm(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            var constructed = false;

            try
            {
                var handleCopy = (Handle_IFSelect_ModifEditForm*) Module1.Allocate(8UL);
                var copied = false;
                try
                {
                    if (handleCopy != null)
                    {
                        *(long*) handleCopy = *(long*) handle;
                        Module1.AddReference((Handle_Standard_Transient*) handleCopy);
                    }

                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>) &Module1.Deallocate, handleCopy);
                    }
                }

                NativeHandle = handleCopy;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The dummy goes to OCIFSelect_Modifier(OCDummy), which already sets NativeHandle to null.
        /// </summary>
        public unsafe OCIFSelect_ModifEditForm(OCDummy dummy) : base(dummy)
        {
            var constructed = false;

            try
            {

                NativeHandle = (void*) 0L;

                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This hides OCIFSelect_Modifier.GetHandle; both casts read the same NativeHandle address.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Never)]
        public unsafe Handle_IFSelect_ModifEditForm* GetHandle()
        {
            
            var nativeHandle = (Handle_IFSelect_ModifEditForm*) NativeHandle;
            return nativeHandle;
        }
    }
}
