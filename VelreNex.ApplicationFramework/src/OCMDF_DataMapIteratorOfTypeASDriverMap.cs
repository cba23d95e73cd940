/*
 * Wraps a native iterator over an MDF_TypeASDriverMap and keeps its pointer in NativeHandle, using
 * the same guarded constructor pattern as the other wrappers. Initialize binds the iterator to an
 * OCMDF_TypeASDriverMap by passing both native pointers to Module1.bczz.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Security;

    public class OCMDF_DataMapIteratorOfTypeASDriverMap : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// This is the owning constructor. If setting the fields throws, flag is still false and
        /// the finally block disposes the partly built wrapper.
        /// </summary>
        public unsafe OCMDF_DataMapIteratorOfTypeASDriverMap(void* handle) : base((OCDummy) null)
        {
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
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Ownership comes from the caller instead of always being true.
        /// </summary>
        public unsafe OCMDF_DataMapIteratorOfTypeASDriverMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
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
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates an instance with a null native pointer, which Initialize then passes on as is.
        /// </summary>
        public unsafe OCMDF_DataMapIteratorOfTypeASDriverMap(OCDummy dummy) : base(dummy)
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
                    this.Dispose(true);
                }
            }
        }

        public unsafe void Initialize(OCMDF_TypeASDriverMap aMap)
        {
            void* thisPtr = (void*) this.NativeHandle;
            void* mapPtr = (void*) aMap.NativeHandle;
            // aMap.NativeHandle is read without a check, so a map built through its OCDummy
            // constructor reaches bczz as a null pointer.
            Module1.bczz((MDF_DataMapIteratorOfTypeASDriverMap*) thisPtr, (MDF_TypeASDriverMap*) mapPtr);
        }

        /// <summary>
        /// Hidden from editor completion; this is a bare cast of NativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe MDF_DataMapIteratorOfTypeASDriverMap* GetHandle()
        {
            MDF_DataMapIteratorOfTypeASDriverMap* mapPtr = (MDF_DataMapIteratorOfTypeASDriverMap*) ((void*) this.NativeHandle);
            return mapPtr;
        }
    }
}
