using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
    /// <summary>
    // ToolShape for shading. The presentation is uneasy to compute  because  of
    // a difficult  solution of the  problem of colors -Shape has  a color and each
    // face can have a color too
    /// </summary>
    public unsafe partial class OCStdPrs_ToolShadedShape : IDisposable
    {
        /// <summary>
        /// Raw native pointer. It is null for OCDummy-built instances, and GetHandle does not check
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStdPrs_ToolShadedShape" /> class.
        /// </summary>
        /// <param key="handle">The handle.</param>
        public unsafe OCStdPrs_ToolShadedShape(void* handle)
        {
            // Keeps the caller's pointer as is and marks this instance as its owner.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStdPrs_ToolShadedShape" /> class.
        /// </summary>
        /// <param key="handle">The handle.</param>
        /// <param key="isOwner">if set to <c>true</c> [is owner].</param>
        public unsafe OCStdPrs_ToolShadedShape(void* handle, bool isOwner)
        {
            // Keeps the pointer as is; `isOwner` decides whether this instance is responsible for
            // it.
            NativeHandle = handle;
            _isOwner = isOwner;
        }        

        /// <summary>
        /// Initializes a new instance of the <see cref="OCStdPrs_ToolShadedShape" /> class.
        /// </summary>
        /// <param key="dummy">The dummy.</param>
        public unsafe OCStdPrs_ToolShadedShape(OCDummy dummy)
        {
            // No native object is attached, and _isOwner keeps its default of false.
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe StdPrs_ToolShadedShape* GetHandle()
        {
            StdPrs_ToolShadedShape* _returnValue = (StdPrs_ToolShadedShape*)NativeHandle;
            return _returnValue;
        }

        /// <summary>Performs application-defined tasks associated with
        /// freeing, releasing, or resetting unmanaged resources.</summary>
        ~OCStdPrs_ToolShadedShape()
        {
            // The finalizer path. It ends in the same __OCCleanUp__ call as an explicit Dispose.
            Dispose(false);
        }

        /// <param key="disposing"><c>true</c> to release managed and unmanaged resources;
        /// <c>false</c> to release only unmanaged resources.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches call __OCCleanUp__, so explicit disposal and finalization do identical
            // work.
            if (disposing)
            {
                CleanUpOnDispose();
            }
            else
            {
                CleanUpOnFinalize();
            }
        }

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        /// <summary>Releases all resources used by this instance.</summary>
        public void Dispose()
        {
            Dispose(true);
            // Keeps the finalizer from repeating the cleanup once Dispose has run.
            GC.SuppressFinalize(this);
        }

        /// <summary>Ensures that resources are freed and other cleanup operations are performed when the garbage collector reclaims this instance.</summary>
        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }
    }
}
