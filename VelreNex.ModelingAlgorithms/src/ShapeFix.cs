/*
 * Wraps native shape-fixing objects in managed classes. OCShapeFix_Wireframe copies the handle
 * value its argument points at into a block from Module1.bzye. It passes that block to
 * Module1.bzyc and keeps a pointer to the copy, undoing partial work if a step throws.
 * OCShapeFix_WireVertex keeps the pointer it is given, unchanged. Both return the stored pointer
 * from GetHandle. The vertex wrapper sends Dispose() and its finalizer into Dispose(bool), which
 * calls __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    public class OCShapeFix_Wireframe : OCShapeFix_Root
    {
        /// <summary>
        /// The base is built with a null OCDummy first, and then NativeHandle is replaced with a
        /// private copy. handle is dereferenced whenever the block is non-null, so it must point at
        /// a readable Handle_ShapeFix_Wireframe. This overload always claims ownership.
        /// </summary>
        public unsafe OCShapeFix_Wireframe(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                // A null result is not treated as an error: the check below skips the copy, and
                // NativeHandle ends up null.
                global::Handle_ShapeFix_Wireframe* allocated = (global::Handle_ShapeFix_Wireframe*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeFix_Wireframe* copy;
                global::Handle_ShapeFix_Wireframe* result;
                try
                {
                    // The struct assignment copies the handle value itself into the new block.
                    // bzyc runs on that block before anything stores it.
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeFix_Wireframe*) allocated = *(global::Handle_ShapeFix_Wireframe*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    // Set only after the copy and bzyc both return. If either throws, the finally
                    // passes allocated to ___CxxCallUnwindDelDtor with akeo while the exception
                    // travels on.
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                // NativeHandle points at the copy, not at handle, so the caller's handle and this
                // wrapper's are separate values.
                this.NativeHandle = (void*)result;
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                // Runs only when a step above threw. base.Dispose(true) runs and the exception
                // still propagates, because nothing catches it.
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Same steps as the one-argument constructor, except that _isOwner takes the caller's
        /// flag.
        /// </summary>
        public unsafe OCShapeFix_Wireframe(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeFix_Wireframe* allocated = (global::Handle_ShapeFix_Wireframe*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeFix_Wireframe* copy;
                global::Handle_ShapeFix_Wireframe* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeFix_Wireframe*) allocated = *(global::Handle_ShapeFix_Wireframe*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    copySucceeded = true; 
                }
                finally
                {
                    if (!copySucceeded)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.akeo), (void*)allocated);
                    }
                }
                this.NativeHandle = (void*)result;
                _isOwner = isOwner;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// NativeHandle stays null, so GetHandle returns null until the field is assigned again.
        /// </summary>
        public unsafe OCShapeFix_Wireframe(OCDummy  dummy): base(dummy)
        { 
            bool succeeded = false; 
            try
            {
                this.NativeHandle = null;
                succeeded = true; 
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }

        /// <summary>
        /// NativeHandle is cast with no check. It is null after the dummy constructor, or when bzye
        /// returned null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeFix_Wireframe*
        GetHandle()
        {
            global::Handle_ShapeFix_Wireframe*  a;
            a = (global::Handle_ShapeFix_Wireframe*)this.NativeHandle;
            return a;
        }

    }
    public partial class OCShapeFix_WireVertex 
        : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        /// <summary>
        /// Set by both pointer constructors. The dummy constructor never assigns it, so it keeps
        /// the C# default of false.
        /// </summary>
        protected bool _isOwner;
        public unsafe OCShapeFix_WireVertex(void*  handle)
        { 
            this.NativeHandle = handle; 
            _isOwner = true; 
        }
        public unsafe OCShapeFix_WireVertex(void*  handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool 
isOwner)
        { 
            this.NativeHandle = handle; 
            _isOwner = isOwner; 
        }
        public unsafe OCShapeFix_WireVertex(OCDummy  dummy)
        { 
            this.NativeHandle = null; 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::ShapeFix_WireVertex*
        GetHandle()
        {
            global::ShapeFix_WireVertex*  a;
            a = (global::ShapeFix_WireVertex*)this.NativeHandle;
            return a;
        }

        ~OCShapeFix_WireVertex() { 
            Dispose(false);
        }
        /// <summary>
        /// The disposing flag is not read, so the finalizer path and Dispose() do the same work
        /// here.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]  bool disposing)
        {
            this.__OCCleanUp__();
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization stops the finalizer from calling Dispose(false) once
            // Dispose() has run.
            System.GC.SuppressFinalize(this);
        }

    }
}
