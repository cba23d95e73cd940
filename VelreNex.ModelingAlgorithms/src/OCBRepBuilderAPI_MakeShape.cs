/*
 * Base wrapper that holds a pointer to a native builder object and uses _isOwner to decide whether
 * disposal releases it. It also forwards Build, Shape and IsDone to that object. Derived builders,
 * such as the edge and face wrappers, chain to the dummy constructor and then set NativeHandle and
 * _isOwner themselves, so they share this one lifetime path.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_MakeShape : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// When true, disposal releases the pointer; when false, the pointer is left to whoever
        /// made it. The dummy constructor leaves this false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCBRepBuilderAPI_MakeShape(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_MakeShape(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe BRepBuilderAPI_MakeShape* GetHandle()
        {
            return (BRepBuilderAPI_MakeShape*) NativeHandle;
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            if (_isOwner && NativeHandle != null)
            {
                Module1.bzyd((Handle_Standard_Transient*) NativeHandle);
                Module1.bzyf(NativeHandle);
            }
            NativeHandle = null;
        }

        /// <summary>
        /// The disposing flag is never read, so a finalizer run and an explicit Dispose perform the
        /// same cleanup.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Calling Dispose twice skips the release on the second call, because cleanup has already
        /// set NativeHandle to null; SuppressFinalize stops the finalizer from repeating the
        /// cleanup.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~OCBRepBuilderAPI_MakeShape()
        {
            Dispose(false);
        }

        public unsafe void Build()
        {
            Module1.BRepBuilderAPI_MakeShape__Build(NativeHandle);
        }

        /// <summary>
        /// Each call returns a separate TopoDS_Shape wrapper over a fresh block, marked as owner.
        /// </summary>
        public unsafe OCTopoDS_Shape Shape()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            Module1.BRepBuilderAPI_MakeShape__Shape(NativeHandle, result);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe bool IsDone()
        {
            return Module1.BRepBuilderAPI_MakeShape__IsDone(NativeHandle);
        }
    }
}
