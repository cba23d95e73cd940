/*
 * Two thin wrappers over native pointers: a map of ASCII strings deriving from
 * OCTCollection_BasicMap, and its iterator deriving from OCTCollection_BasicMapIterator. Each
 * class has the same three constructors: an owned pointer, a pointer with caller-chosen ownership,
 * and an OCDummy placeholder with a null pointer. Each also has a GetHandle that returns
 * NativeHandle cast to the matching native type. The pointer passed in is stored as is, so the
 * wrapper and the caller refer to the same native object.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_MapOfAsciiString : OCTCollection_BasicMap
    {
        /// <summary>
        /// Chains to the base OCDummy constructor with null, then takes the pointer and claims
        /// ownership of it.
        /// </summary>
        public unsafe OCTColStd_MapOfAsciiString(void* handle) : base((OCDummy)null)
        {
            // Set only after both assignments finish. The finally block disposes through the base
            // class only while it is still false, that is, when an exception cut construction
            // short.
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
        /// isOwner set to false lets several wrappers share one native map while this one stays a
        /// non-owner.
        /// </summary>
        public unsafe OCTColStd_MapOfAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Leaves NativeHandle null and does not assign _isOwner.
        /// </summary>
        public unsafe OCTColStd_MapOfAsciiString(OCDummy dummy) : base(dummy)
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
        public unsafe TColStd_MapOfAsciiString* GetHandle()
        {
            TColStd_MapOfAsciiString* f = (TColStd_MapOfAsciiString*)this.NativeHandle;
            return f;
        }

    }


    /// <summary>
    /// Follows the same pattern as the map above, but GetHandle is typed as
    /// TColStd_MapIteratorOfMapOfAsciiString*.
    /// </summary>
    public class OCTColStd_MapIteratorOfMapOfAsciiString : OCTCollection_BasicMapIterator
    {
        public unsafe OCTColStd_MapIteratorOfMapOfAsciiString(void* handle) : base((OCDummy)null)
        {
            // Turns true only once both fields are set. Until then, a throw routes to
            // base.Dispose(true) in the finally block.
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
        /// Ownership comes from isOwner rather than defaulting to true.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Placeholder constructor: the native pointer stays null.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfMapOfAsciiString(OCDummy dummy) : base(dummy)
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
        public unsafe TColStd_MapIteratorOfMapOfAsciiString* GetHandle()
        {
            TColStd_MapIteratorOfMapOfAsciiString* f = (TColStd_MapIteratorOfMapOfAsciiString*)this.NativeHandle;
            return f;
        }
    }
}
