/*
 * Wraps native pointers for a map of reals and for its iterator, deriving from
 * OCTCollection_BasicMap and OCTCollection_BasicMapIterator. Each pointer constructor runs the
 * base OCDummy constructor with null, then assigns NativeHandle and _isOwner inside a try whose
 * finally block disposes the base part if the assignments did not complete. GetHandle returns the
 * stored pointer cast to TColStd_MapOfReal* or TColStd_MapIteratorOfMapOfReal*.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_MapOfReal : OCTCollection_BasicMap
    {
        /// <summary>
        /// The caller's pointer becomes this wrapper's handle unchanged, and the wrapper is marked
        /// as owner.
        /// </summary>
        public unsafe OCTColStd_MapOfReal(void* handle) : base((OCDummy)null)
        {
            // Becomes true after both fields are set. A false value in the finally block means an
            // exception, and base.Dispose(true) then runs.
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
        /// Ownership is taken from isOwner, which is marshaled as one byte.
        /// </summary>
        public unsafe OCTColStd_MapOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Produces a wrapper with a null NativeHandle and no ownership assignment of its own.
        /// </summary>
        public unsafe OCTColStd_MapOfReal(OCDummy dummy) : base(dummy)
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
        public unsafe TColStd_MapOfReal* GetHandle()
        {
            TColStd_MapOfReal* f = (TColStd_MapOfReal*)this.NativeHandle;
            return f;
        }

    }


    /// <summary>
    /// Iterator wrapper with the same constructor set and guards as the map class above.
    /// </summary>
    public class OCTColStd_MapIteratorOfMapOfReal : OCTCollection_BasicMapIterator
    {
        public unsafe OCTColStd_MapIteratorOfMapOfReal(void* handle) : base((OCDummy)null)
        {
            // Set once the handle and ownership are stored. If it is never set, the finally block
            // disposes the base part.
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
        /// Callers that must keep the iterator alive themselves pass isOwner as false.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Null handle: GetHandle on this wrapper returns null.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfReal(OCDummy dummy) : base(dummy)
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
        public unsafe TColStd_MapIteratorOfMapOfReal* GetHandle()
        {
            TColStd_MapIteratorOfMapOfReal* f = (TColStd_MapIteratorOfMapOfReal*)this.NativeHandle;
            return f;
        }

    }
}
