/*
 * Wraps a native MDF_TypeDriverListMapOfARDriverTable pointer stored in NativeHandle and forwards
 * assignment, clearing and resizing to Module1 functions. The constructors set the pointer and the
 * ownership flag, and dispose the instance only if that setup throws. Assign asks bdck for a
 * pointer given this table's and the other table's handles, then wraps the result without taking
 * ownership of it. Clear and ReSize act on this table's pointer alone.
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Security;

    public class OCMDF_TypeDriverListMapOfARDriverTable : OCTCollection_BasicMap
    {
        /// <summary>
        /// Takes ownership of handle. The finally block disposes only when flag is still false,
        /// that is, when an exception cut the setup short.
        /// </summary>
        public unsafe OCMDF_TypeDriverListMapOfARDriverTable(void* handle) : base((OCDummy) null)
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
        /// Same guarded setup, but the caller picks ownership; Assign uses false.
        /// </summary>
        public unsafe OCMDF_TypeDriverListMapOfARDriverTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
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
        /// Sets NativeHandle to null, so later calls hand a null pointer to Module1.
        /// </summary>
        public unsafe OCMDF_TypeDriverListMapOfARDriverTable(OCDummy dummy) : base(dummy)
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

        public unsafe OCMDF_TypeDriverListMapOfARDriverTable Assign(OCMDF_TypeDriverListMapOfARDriverTable Other)
        {
            OCMDF_TypeDriverListMapOfARDriverTable table = null;
            OCMDF_TypeDriverListMapOfARDriverTable table2;
            void* thisPtr = (void*) this.NativeHandle;
            void* otherPtr = (void*) Other.NativeHandle;
            // The pointers go in the order this table, then Other.
            void* dst = Module1.bdck((MDF_TypeDriverListMapOfARDriverTable*) thisPtr, (MDF_TypeDriverListMapOfARDriverTable*) otherPtr);
            // Wrapping with isOwner false gives the caller a new object on each call that does not
            // own the returned pointer.
            table = new OCMDF_TypeDriverListMapOfARDriverTable(dst, false);
            table2 = table;
            return table2;
        }

        public unsafe void Clear()
        {
            Module1.bdcm((MDF_TypeDriverListMapOfARDriverTable*) this.NativeHandle);
        }

        public unsafe void ReSize(int NbBuckets)
        {
            int bucketCount = NbBuckets;
            // NbBuckets reaches bdcl exactly as given; no range check is made here.
            Module1.bdcl((MDF_TypeDriverListMapOfARDriverTable*) this.NativeHandle, bucketCount);
        }

        /// <summary>
        /// Hidden from editor completion. It returns NativeHandle cast without a check, so the
        /// result is null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe MDF_TypeDriverListMapOfARDriverTable* GetHandle()
        {
            MDF_TypeDriverListMapOfARDriverTable* tablePtr = (MDF_TypeDriverListMapOfARDriverTable*) ((void*) this.NativeHandle);
            return tablePtr;
        }
    }
}
