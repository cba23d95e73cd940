/*
 * Wraps two native shape-upgrade types. OCShapeUpgrade stores the caller's pointer as is and
 * implements IDisposable: Dispose() and the finalizer both reach Dispose(bool), which calls
 * __OCCleanUp__. OCShapeUpgrade_Tool, built on OCMMgt_TShared, copies the pointed-at handle into a
 * block from Module1.bzye. It passes that block to Module1.bzyc and stores the copy. If either
 * step throws, it rolls back through ___CxxCallUnwindDelDtor and base.Dispose(true).
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    public partial class OCShapeUpgrade 
        : IDisposable
    {
        /// <summary>
        /// Holds the pointer passed to the constructor, uncopied. GetHandle returns it unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void*  NativeHandle;
        /// <summary>
        /// Assigned only by the two pointer constructors. After the dummy constructor it keeps the
        /// C# default of false.
        /// </summary>
        protected bool _isOwner;
        public unsafe OCShapeUpgrade(void*  handle)
        { 
            this.NativeHandle = handle; 
            _isOwner = true; 
        }
        /// <summary>
        /// Like the one-argument overload, but ownership comes from isOwner.
        /// </summary>
        public unsafe OCShapeUpgrade(void*  handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool 
isOwner)
        { 
            this.NativeHandle = handle; 
            _isOwner = isOwner; 
        }
        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null.
        /// </summary>
        public unsafe OCShapeUpgrade(OCDummy  dummy)
        { 
            this.NativeHandle = null; 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::ShapeUpgrade*
        GetHandle()
        {
            global::ShapeUpgrade*  a;
            a = (global::ShapeUpgrade*)this.NativeHandle;
            return a;
        }

        ~OCShapeUpgrade() { 
            Dispose(false);
        }
        /// <summary>
        /// disposing is ignored, so the finalizer and Dispose() both simply call __OCCleanUp__.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)]  bool disposing)
        {
            this.__OCCleanUp__();
        }

        /// <summary>
        /// Suppressing finalization after cleanup stops the finalizer from calling Dispose(false)
        /// again.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }
    /// <summary>
    /// Holds its own copy of a Handle_ShapeUpgrade_Tool rather than the caller's pointer.
    /// </summary>
    public class OCShapeUpgrade_Tool : OCMMgt_TShared
    {
        /// <summary>
        /// handle is dereferenced as a Handle_ShapeUpgrade_Tool whenever bzye returns a block, so
        /// it must be valid. A null block leaves NativeHandle null.
        /// </summary>
        public unsafe OCShapeUpgrade_Tool(void* handle): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeUpgrade_Tool* allocated = (global::Handle_ShapeUpgrade_Tool*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeUpgrade_Tool* copy;
                global::Handle_ShapeUpgrade_Tool* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeUpgrade_Tool*) allocated = *(global::Handle_ShapeUpgrade_Tool*)handle;
                        global::Module1.bzyc((global::Handle_Standard_Transient*)allocated);
                        copy = allocated; 
                    }
                    else 
                    {
                        copy = null; 
                    }
                    result = copy;
                    // Set only after the copy and bzyc succeed. A throw leaves it false, and the
                    // finally hands allocated to ___CxxCallUnwindDelDtor with akeo.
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
                _isOwner = true;
                succeeded = true; 
            }
            finally
            {
                // Only a thrown exception gets here. base.Dispose(true) runs and the exception
                // still propagates.
                if (!succeeded)
                {
                    base.Dispose(true);
                }
          }
        }
        /// <summary>
        /// Example: with isOwner false, the copy and the bzyc call still happen, and only _isOwner
        /// differs.
        /// </summary>
        public unsafe OCShapeUpgrade_Tool(void* handle, [MarshalAsAttribute(UnmanagedType.U1)]  bool isOwner): base((OCDummy)null)
        { 
            bool succeeded = false; 
            try
            {
                global::Handle_ShapeUpgrade_Tool* allocated = (global::Handle_ShapeUpgrade_Tool*)global::Module1.bzye(8ul);
                bool copySucceeded = false; 
                global::Handle_ShapeUpgrade_Tool* copy;
                global::Handle_ShapeUpgrade_Tool* result;
                try
                {
                    if (allocated != null)
                    {
                        *(global::Handle_ShapeUpgrade_Tool*) allocated = *(global::Handle_ShapeUpgrade_Tool*)handle;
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
        public unsafe OCShapeUpgrade_Tool(OCDummy  dummy): base(dummy)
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
        /// NativeHandle is cast with no check; it is null for dummy-built instances.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_ShapeUpgrade_Tool*
        GetHandle()
        {
            global::Handle_ShapeUpgrade_Tool*  a;
            a = (global::Handle_ShapeUpgrade_Tool*)this.NativeHandle;
            return a;
        }

    }
}
