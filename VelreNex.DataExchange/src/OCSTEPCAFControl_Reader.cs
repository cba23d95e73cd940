/*
 * Wraps a native reader that loads a file and transfers it into a document, with mode setters that
 * choose what is carried along. The setters, ReadFile and Transfer all forward to the one native
 * reader in NativeHandle, which keeps its state between calls. ReadFile reports an
 * OCIFSelect_ReturnStatus and Transfer a bool. Ownership and disposal follow the same rule as the
 * other readers: only an owned, non-null handle is released, and NativeHandle is cleared
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCSTEPCAFControl_Reader : IDisposable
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
        public unsafe OCSTEPCAFControl_Reader(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// With isOwner false, cleanup only clears NativeHandle and leaves the native reader alive.
        /// </summary>
        public unsafe OCSTEPCAFControl_Reader(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner stays false and the handle is null, so disposal releases nothing.
        /// </summary>
        public unsafe OCSTEPCAFControl_Reader(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        public unsafe OCSTEPCAFControl_Reader()
        {
            // Gets a block the size of the native reader from Module1.cwns and constructs it in
            // place before storing the pointer.
            STEPCAFControl_Reader* obj = (STEPCAFControl_Reader*) Module1.cwns((ulong) sizeof(STEPCAFControl_Reader));
            Module1.STEPCAFControl_Reader__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPCAFControl_Reader* GetHandle()
        {
            return (STEPCAFControl_Reader*) NativeHandle;
        }

        /// <summary>
        /// Each mode setter passes its flag straight through; nothing is read back or stored on the
        /// .NET side.
        /// </summary>
        public unsafe void SetColorMode(bool colormode)
        {
            Module1.STEPCAFControl_Reader__SetColorMode(GetHandle(), colormode);
        }

        public unsafe void SetMatMode(bool matmode)
        {
            Module1.STEPCAFControl_Reader__SetMatMode(GetHandle(), matmode);
        }

        public unsafe void SetPropsMode(bool propsmode)
        {
            Module1.STEPCAFControl_Reader__SetPropsMode(GetHandle(), propsmode);
        }

        public unsafe void SetLayerMode(bool layermode)
        {
            Module1.STEPCAFControl_Reader__SetLayerMode(GetHandle(), layermode);
        }

        public unsafe void SetGDTMode(bool gDTmode)
        {
            Module1.STEPCAFControl_Reader__SetGDTMode(GetHandle(), gDTmode);
        }

        public unsafe void SetSHUOMode(bool sHUOmode)
        {
            Module1.STEPCAFControl_Reader__SetSHUOMode(GetHandle(), sHUOmode);
        }

        public unsafe void SetNameMode(bool namemode)
        {
            Module1.STEPCAFControl_Reader__SetNameMode(GetHandle(), namemode);
        }

        public unsafe OCIFSelect_ReturnStatus ReadFile(string filename)
        {
            // StringHelper gives the native call the filename as an sbyte pointer.
            StringHelper filename_ = new StringHelper(filename);
            // The native int is cast to OCIFSelect_ReturnStatus with no range check, so a value
            // outside the enum comes back as a bare number.
            return (OCIFSelect_ReturnStatus) Module1.STEPCAFControl_Reader__ReadFile(GetHandle(), (sbyte*) filename_);
        }

        public unsafe bool Transfer(OCTDocStd_Document doc)
        {
            // Acts on the same native reader that ReadFile used; a null doc throws when its handle
            // is read.
            return Module1.STEPCAFControl_Reader__Transfer(GetHandle(), doc.GetHandle());
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
            // Only an owned, non-null handle goes to Module1.cwnt; the field is cleared either
            // way, so repeated calls do nothing.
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

        ~OCSTEPCAFControl_Reader()
        {
            // The finalizer passes false, but Dispose(bool) ignores the flag and cleans up the
            // same way.
            Dispose(false);
        }
    }
}
