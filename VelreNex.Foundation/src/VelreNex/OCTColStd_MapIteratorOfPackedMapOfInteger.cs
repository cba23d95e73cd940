/*
 * Wraps a native iterator pointer for a packed integer map in a subclass of
 * OCTCollection_BasicMapIterator. Every constructor first runs the base constructor that takes an
 * OCDummy, then assigns NativeHandle and _isOwner itself. GetHandle returns the stored pointer
 * cast to TColStd_MapIteratorOfPackedMapOfInteger*.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_MapIteratorOfPackedMapOfInteger : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Stores the given pointer as is, not a copy of what it points to, and marks this wrapper
        /// as its owner.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfPackedMapOfInteger(void* handle) : base((OCDummy)null)
        {
            // flag becomes true only after both fields are set. If anything before that throws,
            // the finally block calls base.Dispose(true), so the partly built object is cleaned up
            // before the exception leaves the constructor.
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
        /// Same as the one-argument form, except that isOwner decides ownership. With the MarshalAs
        /// U1 attribute, the bool travels as a single byte when marshaled.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfPackedMapOfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Sets NativeHandle to null and does not assign _isOwner, which gives a placeholder
        /// iterator with no native object.
        /// </summary>
        public unsafe OCTColStd_MapIteratorOfPackedMapOfInteger(OCDummy dummy) : base(dummy)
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
        public unsafe TColStd_MapIteratorOfPackedMapOfInteger* GetHandle()
        {
            TColStd_MapIteratorOfPackedMapOfInteger* f = (TColStd_MapIteratorOfPackedMapOfInteger*)this.NativeHandle;
            return f;
        }

    }
}
