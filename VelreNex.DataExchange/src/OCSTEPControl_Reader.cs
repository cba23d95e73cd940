/*
 * Wraps a native reader that loads a file, transfers roots, and hands back the resulting shapes.
 * ReadFile loads into the reader held in NativeHandle; NbRootsForTransfer and TransferRoot act on
 * that load; NbShapes, Shape and OneShape return what the transfers produced; and WS exposes the
 * session behind it. Shapes come back in fresh blocks passed to OCTopoDS_Shape with the owner flag
 * set. The session comes back as a wrapper that holds its own copy of the handle. Disposal
 * releases the reader only when it is owned.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCSTEPControl_Reader : IDisposable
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
        public unsafe OCSTEPControl_Reader(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// With isOwner false, cleanup only clears NativeHandle and leaves the native reader alive.
        /// </summary>
        public unsafe OCSTEPControl_Reader(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner stays false and the handle is null, so disposal releases nothing.
        /// </summary>
        public unsafe OCSTEPControl_Reader(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        public unsafe OCSTEPControl_Reader()
        {
            // Gets a block the size of the native reader from Module1.cwns and constructs it in
            // place before storing the pointer.
            STEPControl_Reader* obj = (STEPControl_Reader*) Module1.cwns((ulong) sizeof(STEPControl_Reader));
            Module1.STEPControl_Reader__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPControl_Reader* GetHandle()
        {
            return (STEPControl_Reader*) NativeHandle;
        }

        public unsafe OCIFSelect_ReturnStatus ReadFile(string filename)
        {
            StringHelper filename_ = new StringHelper(filename);
            // The native status int is cast to OCIFSelect_ReturnStatus unchecked; for example, 1
            // reads as IFSelect_RetDone.
            return (OCIFSelect_ReturnStatus) Module1.XSControl_Reader__ReadFile(GetHandle(), (sbyte*) filename_);
        }

        public unsafe OCXSControl_WorkSession WS()
        {
            // An 8-byte temporary receives the session handle.
            Handle_XSControl_WorkSession* result = (Handle_XSControl_WorkSession*) Module1.cwns(8ul);
            Module1.XSControl_Reader__WS(GetHandle(), result);
            // Zero means no session and yields null; otherwise the OCXSControl_WorkSession
            // constructor copies these 8 bytes into its own block, so releasing the temporary
            // below leaves the wrapper intact.
            OCXSControl_WorkSession ret = *(long*) result != 0 ? new OCXSControl_WorkSession(result) : null;
            // cwnq and then cwnt run on the temporary in both branches.
            Module1.cwnq((Handle_Standard_Transient*) result);
            Module1.cwnt(result);
            return ret;
        }

        public unsafe void PrintCheckLoad(bool failsonly, OCIFSelect_PrintCount mode)
        {
            // mode is passed as its int value; for example, IFSelect_CountByItem goes across as 1.
            Module1.XSControl_Reader__PrintCheckLoad(GetHandle(), failsonly, (int) mode);
        }

        public unsafe void PrintCheckTransfer(bool failsonly, OCIFSelect_PrintCount mode)
        {
            Module1.XSControl_Reader__PrintCheckTransfer(GetHandle(), failsonly, (int) mode);
        }

        public unsafe int NbRootsForTransfer()
        {
            return Module1.XSControl_Reader__NbRootsForTransfer(GetHandle());
        }

        /// <summary>
        /// num is forwarded unchanged; no range check happens on this side.
        /// </summary>
        public unsafe bool TransferRoot(int num)
        {
            return Module1.XSControl_Reader__TransferRoot(GetHandle(), num);
        }

        public unsafe int NbShapes()
        {
            return Module1.XSControl_Reader__NbShapes(GetHandle());
        }

        public unsafe OCTopoDS_Shape Shape(int num)
        {
            // A block the size of TopoDS_Shape is filled by the native call and handed to the
            // wrapper with the owner flag true; nothing here releases it.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.cwns((ulong) sizeof(TopoDS_Shape));
            Module1.XSControl_Reader__Shape(GetHandle(), num, result);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe OCTopoDS_Shape OneShape()
        {
            // Same pattern as Shape: a fresh block, filled natively and handed to the wrapper as
            // owned.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.cwns((ulong) sizeof(TopoDS_Shape));
            Module1.XSControl_Reader__OneShape(GetHandle(), result);
            return new OCTopoDS_Shape(result, true);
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

        ~OCSTEPControl_Reader()
        {
            Dispose(false);
        }
    }
}
