/*
 * Wraps native pointers for a map of transients and for its iterator, deriving from
 * OCTCollection_BasicMap and OCTCollection_BasicMapIterator. Both classes share one constructor
 * pattern: run the base OCDummy constructor with null, then store the pointer and ownership, with
 * a finally block that disposes the base part if storing did not finish. The OCDummy constructor
 * yields a null handle. GetHandle casts the stored pointer to TColStd_MapOfTransient* or
 * TColStd_MapIteratorOfMapOfTransient*.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_MapOfTransient : OCTCollection_BasicMap
    {
        /// <summary>
        /// Stores the given pointer without copying and records ownership as true.
        /// </summary>
        public unsafe OCTColStd_MapOfTransient(void* handle) : base((OCDummy)null)
        {
            // Guards construction: base.Dispose(true) runs in the finally block only when this
            // never became true.
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same as the one-argument constructor, but the ownership flag comes from the caller.
        /// </summary>
        public unsafe OCTColStd_MapOfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The placeholder keeps NativeHandle null and does not assign _isOwner.
        /// </summary>
        public unsafe OCTColStd_MapOfTransient(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_MapOfTransient* GetHandle()
        {
            TColStd_MapOfTransient* f = (TColStd_MapOfTransient*)this.NativeHandle;
            return f;
        }

    }


    /// <summary>
    /// The iterator wrapper repeats the map wrapper's constructors, with a different base class and
    /// native type.
    /// </summary>
    public class OCTColStd_MapIteratorOfMapOfTransient : OCTCollection_BasicMapIterator
    {
        public unsafe OCTColStd_MapIteratorOfMapOfTransient(void* handle) : base((OCDummy)null)
        {
            // Marks successful assignment of both fields. On an exception before that, the finally
            // block disposes through the base class.
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Passing false for isOwner leaves this wrapper as a non-owning view of the native
        /// iterator.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Null NativeHandle; no native iterator is attached.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfTransient(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe TColStd_MapIteratorOfMapOfTransient* GetHandle()
        {
            TColStd_MapIteratorOfMapOfTransient* f = (TColStd_MapIteratorOfMapOfTransient*)this.NativeHandle;
            return f;
        }

    }
}
