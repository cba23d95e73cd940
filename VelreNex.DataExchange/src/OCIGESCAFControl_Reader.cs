/*
 * Wraps one native reader object behind NativeHandle and ties its lifetime to this .NET object.
 * The parameterless constructor builds a new native reader and marks it owned, while the pointer
 * constructors adopt an existing one, owned unless told otherwise. Perform then reads a named file
 * into a given document in a single call. Dispose and the finalizer both go through __OCCleanUp__,
 * which releases only an owned, non-null handle and then nulls it, so a second Dispose releases
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCIGESCAFControl_Reader : IDisposable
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
        public unsafe OCIGESCAFControl_Reader(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// With isOwner false, cleanup only clears NativeHandle and leaves the native object alive
        /// for its other holder.
        /// </summary>
        public unsafe OCIGESCAFControl_Reader(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner keeps its default of false and the handle is null, so disposing this empty
        /// wrapper releases nothing.
        /// </summary>
        public unsafe OCIGESCAFControl_Reader(OCDummy dummy)
        {
            NativeHandle = (void*) 0;
        }

        public unsafe OCIGESCAFControl_Reader()
        {
            // Gets a block the size of the native type from Module1.cwns and runs the native
            // constructor on it before storing it, so the object is complete once NativeHandle is
            // set.
            IGESCAFControl_Reader* obj = (IGESCAFControl_Reader*) Module1.cwns((ulong) sizeof(IGESCAFControl_Reader));
            Module1.IGESCAFControl_Reader__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IGESCAFControl_Reader* GetHandle()
        {
            return (IGESCAFControl_Reader*) NativeHandle;
        }

        public unsafe bool Perform(string filename, OCTDocStd_Document doc)
        {
            // StringHelper supplies the filename to the native call as an sbyte pointer.
            StringHelper filename_ = new StringHelper(filename);
            // doc's handle is read directly, so a null doc throws before the native call is made.
            return Module1.IGESCAFControl_Reader__Perform(GetHandle(), (sbyte*) filename_, doc.GetHandle());
        }

        /// <summary>
        /// Releases the native object when this wrapper owns it, then clears NativeHandle.
        /// </summary>
        protected unsafe void __OCCleanUp__()
        {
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

        ~OCIGESCAFControl_Reader()
        {
            Dispose(false);
        }
    }
}
