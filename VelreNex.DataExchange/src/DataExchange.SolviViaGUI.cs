using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCInterface_Static
    {
        public static unsafe bool SetCVal(string name, string val)
        {
            // Both strings are converted through StringHelper and passed as sbyte*. The helpers
            // stay in scope until the native call returns.
            StringHelper name_ = new StringHelper(name);
            StringHelper val_ = new StringHelper(val);
            return Module1.Interface_Static__SetCVal((sbyte*) name_, (sbyte*) val_);
        }
    }

    public partial class OCSTEPControl_Reader
    {
        public unsafe int TransferRoots()
        {
            return Module1.XSControl_Reader__TransferRoots(GetHandle());
        }
    }

    public partial class OCIGESControl_Reader : IDisposable
    {
        /// <summary>
        /// Should not be used.
        /// Only public due to standard design.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        public unsafe OCIGESControl_Reader()
        {
            // This wrapper takes its storage from cwns. __OCCleanUp__ hands that storage to cwnt
            // when owned.
            IGESControl_Reader* obj = (IGESControl_Reader*) Module1.cwns((ulong) sizeof(IGESControl_Reader));
            Module1.IGESControl_Reader__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IGESControl_Reader* GetHandle()
        {
            return (IGESControl_Reader*) NativeHandle;
        }

        public unsafe OCIFSelect_ReturnStatus ReadFile(string filename)
        {
            StringHelper filename_ = new StringHelper(filename);
            // The native return code is cast straight to the enum, so values are not checked.
            return (OCIFSelect_ReturnStatus) Module1.XSControl_Reader__ReadFile(GetHandle(), (sbyte*) filename_);
        }

        public unsafe int TransferRoots()
        {
            return Module1.XSControl_Reader__TransferRoots(GetHandle());
        }

        public unsafe OCTopoDS_Shape OneShape()
        {
            // Result storage comes from cwns and is filled natively. The returned shape wrapper
            // owns it.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.cwns((ulong) sizeof(TopoDS_Shape));
            Module1.XSControl_Reader__OneShape(GetHandle(), result);
            return new OCTopoDS_Shape(result, true);
        }

        protected unsafe void __OCCleanUp__()
        {
            // Only an owner releases the object. The handle is cleared either way, so a second
            // Dispose or the finalizer does nothing.
            if (_isOwner && NativeHandle != null)
            {
                Module1.cwnt(NativeHandle);
            }
            NativeHandle = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // disposing is not used: explicit disposal and finalization release the same way.
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit release the finalizer is not needed, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only when Dispose was never called. It runs on the finalizer thread.
        /// </summary>
        ~OCIGESControl_Reader()
        {
            Dispose(false);
        }
    }
}
