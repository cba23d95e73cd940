/*
 * Wraps native pointers for an integer map and for its iterator, deriving from
 * OCTCollection_BasicMap and OCTCollection_BasicMapIterator. In both classes the pointer
 * constructors first run the base OCDummy constructor with null, then store the caller's pointer
 * and ownership flag. The OCDummy constructor leaves the pointer null. GetHandle hands the stored
 * pointer back typed as TColStd_MapOfInteger* or TColStd_MapIteratorOfMapOfInteger*, with no
 * copying at any step.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_MapOfInteger : OCTCollection_BasicMap
    {
        /// <summary>
        /// Takes the pointer as given and marks this wrapper as its owner.
        /// </summary>
        public unsafe OCTColStd_MapOfInteger(void* handle) : base((OCDummy)null)
        {
            // flag records that both fields were assigned. When it is still false in the finally
            // block, construction failed, and base.Dispose(true) releases what the base part
            // already holds.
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
        /// Same steps as above; the only difference is that ownership follows isOwner.
        /// </summary>
        public unsafe OCTColStd_MapOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Placeholder form: NativeHandle is null, and _isOwner is not assigned here.
        /// </summary>
        public unsafe OCTColStd_MapOfInteger(OCDummy dummy) : base(dummy)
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
        public unsafe TColStd_MapOfInteger* GetHandle()
        {
            TColStd_MapOfInteger* f = (TColStd_MapOfInteger*)this.NativeHandle;
            return f;
        }

    }

    /// <summary>
    /// The iterator wrapper mirrors the map wrapper line for line, differing only in its base class
    /// and native type.
    /// </summary>
    public class OCTColStd_MapIteratorOfMapOfInteger : OCTCollection_BasicMapIterator
    {
        public unsafe OCTColStd_MapIteratorOfMapOfInteger(void* handle) : base((OCDummy)null)
        {
            // If an exception escapes before this becomes true, the finally block disposes the
            // base part.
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
        /// Unlike the one-argument constructor, this one lets the caller keep ownership by passing
        /// false.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// NativeHandle stays null, so the wrapper refers to no native iterator.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfInteger(OCDummy dummy) : base(dummy)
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
        public unsafe TColStd_MapIteratorOfMapOfInteger* GetHandle()
        {
            TColStd_MapIteratorOfMapOfInteger* f = (TColStd_MapIteratorOfMapOfInteger*)this.NativeHandle;
            return f;
        }

    }

}
