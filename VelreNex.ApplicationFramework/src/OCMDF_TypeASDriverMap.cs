/*
 * Wraps a native MDF_TypeASDriverMap pointer and forwards assignment, clearing and resizing to
 * Module1 functions, casting NativeHandle to the map type for each call. The constructors set the
 * pointer and the ownership flag under a guard that disposes the instance if setup throws. Assign
 * returns a new non-owning wrapper around whatever pointer bczk gives back.
 * OCMDF_DataMapIteratorOfTypeASDriverMap.Initialize reads this wrapper's NativeHandle to bind an
 * iterator to the map.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Security;

    public class OCMDF_TypeASDriverMap : OCTCollection_BasicMap
    {
        /// <summary>
        /// The owning constructor; flag stays false if either assignment throws, and that case
        /// alone triggers Dispose(true).
        /// </summary>
        public unsafe OCMDF_TypeASDriverMap(void* handle) : base((OCDummy) null)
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
        /// Same guard, with ownership chosen by the caller; Assign passes false.
        /// </summary>
        public unsafe OCMDF_TypeASDriverMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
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
        /// Leaves NativeHandle null, which every method here then passes to Module1 unchanged.
        /// </summary>
        public unsafe OCMDF_TypeASDriverMap(OCDummy dummy) : base(dummy)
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

        public unsafe OCMDF_TypeASDriverMap Assign(OCMDF_TypeASDriverMap Other)
        {
            OCMDF_TypeASDriverMap map = null;
            OCMDF_TypeASDriverMap map2;
            void* thisPtr = (void*) this.NativeHandle;
            void* otherPtr = (void*) Other.NativeHandle;
            // The native result is wrapped with isOwner false. The returned object is therefore a
            // separate wrapper that does not own the pointer, and this wrapper's ownership is
            // unchanged.
            void* dst = Module1.bczk((MDF_TypeASDriverMap*) thisPtr, (MDF_TypeASDriverMap*) otherPtr);
            map = new OCMDF_TypeASDriverMap(dst, false);
            map2 = map;
            return map2;
        }

        public unsafe void Clear()
        {
            Module1.bczm((MDF_TypeASDriverMap*) this.NativeHandle);
        }

        public unsafe void ReSize(int NbBuckets)
        {
            int bucketCount = NbBuckets;
            // NbBuckets is passed through unchanged with no range check here, so zero or negative
            // values reach bczl as given.
            Module1.bczl((MDF_TypeASDriverMap*) this.NativeHandle, bucketCount);
        }

        /// <summary>
        /// Hidden from editor completion. It returns NativeHandle cast with no check, so the result
        /// is null for an OCDummy-built map.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe MDF_TypeASDriverMap* GetHandle()
        {
            MDF_TypeASDriverMap* mapPtr = (MDF_TypeASDriverMap*) ((void*) this.NativeHandle);
            return mapPtr;
        }
    }
}
