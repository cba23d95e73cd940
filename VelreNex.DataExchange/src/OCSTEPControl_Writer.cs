/*
 * Wraps a native writer object held in NativeHandle. Transfer takes a shape and a model kind, and
 * Write takes a filename. Both act on the same native writer and report an OCIFSelect_ReturnStatus
 * cast from the native int. The parameterless constructor builds and owns a new writer, and the
 * pointer constructors adopt one. Disposal releases only an owned, non-null handle and then clears
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCSTEPControl_Writer : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Adopts the pointer and takes ownership, so disposing this wrapper will release it.
        /// </summary>
        public unsafe OCSTEPControl_Writer(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// With isOwner false, cleanup only clears NativeHandle and leaves the native writer alive.
        /// </summary>
        public unsafe OCSTEPControl_Writer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner stays false and the handle is null, so disposal releases nothing.
        /// </summary>
        public unsafe OCSTEPControl_Writer(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        public unsafe OCSTEPControl_Writer()
        {
            // Gets a block the size of the native writer from Module1.cwns and constructs it in
            // place before storing the pointer.
            STEPControl_Writer* obj = (STEPControl_Writer*) Module1.cwns((ulong) sizeof(STEPControl_Writer));
            Module1.STEPControl_Writer__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPControl_Writer* GetHandle()
        {
            return (STEPControl_Writer*) NativeHandle;
        }

        public unsafe OCIFSelect_ReturnStatus Transfer(OCTopoDS_Shape sh, OCSTEPControl_StepModelType mode, bool compgraph)
        {
            // mode goes across as its int (STEPControl_AsIs is 0) and compgraph passes through; a
            // null sh throws when its handle is read.
            return (OCIFSelect_ReturnStatus) Module1.STEPControl_Writer__Transfer(GetHandle(), sh.GetHandle(), (int) mode, compgraph);
        }

        public unsafe OCIFSelect_ReturnStatus Write(string filename)
        {
            // StringHelper gives the native call the filename as an sbyte pointer.
            StringHelper filename_ = new StringHelper(filename);
            // The status is cast unchecked, so an int outside the enum comes back as a bare
            // number.
            return (OCIFSelect_ReturnStatus) Module1.STEPControl_Writer__Write(GetHandle(), (sbyte*) filename_);
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            // Only an owned, non-null handle goes to Module1.cwnt; the field is cleared either
            // way.
            if (_isOwner && NativeHandle != null)
            {
                Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        ~OCSTEPControl_Writer()
        {
            Dispose(false);
        }
    }
}
