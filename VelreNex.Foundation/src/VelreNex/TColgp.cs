/*
 * Gives each TColgp array type a managed IDisposable wrapper that holds a raw native pointer and
 * an ownership flag. Unlike the storage error wrappers, these constructors store the caller's
 * pointer itself instead of copying it, so wrapper and caller refer to the same native object.
 * Every disposal route ends in one __OCCleanUp__ call: Dispose(), Dispose(bool) with either
 * argument, DestroyNative and FinalizeNative. Dispose() also suppresses finalization after that
 * call.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;

namespace VelreNex
{
    public  unsafe partial class OCTColgp_Array1OfCirc2d : IDisposable
    {
        /// <summary>
        /// Public and writable. GetHandle only casts it, so any assignment here changes what
        /// GetHandle returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        /// <summary>
        /// Set by both handle constructors. The OCDummy constructor does not touch it, so it keeps
        /// the bool default of false there.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Stores the pointer as given, with no allocation or scope call, and marks it owned.
        /// </summary>
        public OCTColgp_Array1OfCirc2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTColgp_Array1OfCirc2d(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Produces a wrapper with a null pointer and an ownership flag of false.
        /// </summary>
        public OCTColgp_Array1OfCirc2d(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfCirc2d* GetHandle()
        {
            return (TColgp_Array1OfCirc2d*)NativeHandle;
        }

        /// <summary>
        /// Calls the same cleanup as every Dispose route, so calling it before Dispose means
        /// __OCCleanUp__ runs twice.
        /// </summary>
        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so the disposing argument does not change what runs
        /// here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleans up first, then calls GC.SuppressFinalize so the runtime does not finalize an
        /// object whose cleanup has already run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public  unsafe partial class OCTColgp_Array1OfDir : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Keeps the caller's pointer; the wrapper and the caller share one native array.
        /// </summary>
        public OCTColgp_Array1OfDir(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// The caller passes the ownership flag, for example false for an array this wrapper should
        /// only view.
        /// </summary>
        public OCTColgp_Array1OfDir(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTColgp_Array1OfDir(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Returns the stored pointer cast to the array type, or null for a dummy-built wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfDir* GetHandle()
        {
            return (TColgp_Array1OfDir*)NativeHandle;
        }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Disposing and finalizing take the same path, since the two branches are identical.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public  unsafe partial class OCTColgp_Array1OfDir2d : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Owning constructor; the pointer is stored directly, not duplicated.
        /// </summary>
        public OCTColgp_Array1OfDir2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTColgp_Array1OfDir2d(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// No native object is attached; NativeHandle stays null until it is assigned.
        /// </summary>
        public OCTColgp_Array1OfDir2d(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfDir2d* GetHandle()
        {
            return (TColgp_Array1OfDir2d*)NativeHandle;
        }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Another name for the single cleanup call.
        /// </summary>
        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Runs the cleanup, then tells the runtime to skip finalization of this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public  unsafe partial class OCTColgp_Array1OfLin2d : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Marks the shared pointer as owned by this wrapper.
        /// </summary>
        public OCTColgp_Array1OfLin2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTColgp_Array1OfLin2d(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Dummy constructor: null pointer, with _isOwner left false.
        /// </summary>
        public OCTColgp_Array1OfLin2d(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfLin2d* GetHandle()
        {
            return (TColgp_Array1OfLin2d*)NativeHandle;
        }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Either value of disposing leads to the same __OCCleanUp__ call.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public  unsafe partial class OCTColgp_Array1OfVec : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCTColgp_Array1OfVec(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// The stored pointer is exactly the argument, so a null handle gives a wrapper whose
        /// GetHandle returns null.
        /// </summary>
        public OCTColgp_Array1OfVec(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTColgp_Array1OfVec(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfVec* GetHandle()
        {
            return (TColgp_Array1OfVec*)NativeHandle;
        }

        /// <summary>
        /// DestroyNative and FinalizeNative both reduce to __OCCleanUp__.
        /// </summary>
        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Dispose(true) runs before SuppressFinalize, so finalization stays enabled if the cleanup
        /// throws.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public  unsafe partial class OCTColgp_Array1OfVec2d : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCTColgp_Array1OfVec2d(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Both the pointer and the ownership flag come straight from the caller.
        /// </summary>
        public OCTColgp_Array1OfVec2d(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTColgp_Array1OfVec2d(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfVec2d* GetHandle()
        {
            return (TColgp_Array1OfVec2d*)NativeHandle;
        }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// The disposing flag is checked, but both outcomes call the same cleanup.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public  unsafe partial class OCTColgp_Array1OfXY : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        /// <summary>
        /// Takes the caller's pointer and marks it owned; nothing is copied.
        /// </summary>
        public OCTColgp_Array1OfXY(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public OCTColgp_Array1OfXY(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public OCTColgp_Array1OfXY(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// A cast of the public NativeHandle field, with no null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfXY* GetHandle()
        {
            return (TColgp_Array1OfXY*)NativeHandle;
        }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Identical cleanup for explicit and finalizer-driven disposal.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public  unsafe partial class OCTColgp_Array1OfXYZ : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void* NativeHandle;

        protected bool _isOwner;

        public OCTColgp_Array1OfXYZ(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Stores the caller's pointer unchanged with the given ownership flag.
        /// </summary>
        public OCTColgp_Array1OfXYZ(void* handle, bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves the wrapper empty, with a null pointer and an ownership flag of false.
        /// </summary>
        public OCTColgp_Array1OfXYZ(OCDummy dummy)
        {
            NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public TColgp_Array1OfXYZ* GetHandle()
        {
            return (TColgp_Array1OfXYZ*)NativeHandle;
        }

        private void DestroyNative()
        {
            __OCCleanUp__();
        }

        private void FinalizeNative()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, as in every array wrapper here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {

				__OCCleanUp__();
             
            }
            else {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// Cleans up first and then suppresses finalization, the same order as in the other array
        /// wrappers.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

}

#pragma warning restore 1591
