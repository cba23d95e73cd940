/*
 * Wraps a native map node that carries a driver list, as an OCTCollection_MapNode. Constructors
 * that take a handle reserve an 8-byte block with Module1.azgq, copy the first long of the
 * caller's pointer into it, call Module1.azgo on it and store it in NativeHandle. Value follows
 * the long stored in that block to the node and returns the list found 32 bytes past its start.
 * That list comes back wrapped, with isOwner false.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VelreNex
{
    public class OCMDF_DataMapNodeOfTypeDriverListMapOfARDriverTable : OCTCollection_MapNode
    {
        /// <summary>
        /// Gives a wrapper with _isOwner true. handle is read without a null check, so it must
        /// point at 8 or more readable bytes.
        /// </summary>
        public unsafe OCMDF_DataMapNodeOfTypeDriverListMapOfARDriverTable(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // One long is enough space, because only one long is copied in. A null return
                // skips the copy and leaves NativeHandle null.
                global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* _Handle_ = (global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable*)global::Module1.azgq(8UL);
                bool flag2 = false;
                global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* ptr;
                global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* ptr2;
                try
                {
                    if (_Handle_ != null)
                    {
                        *(long*)(_Handle_) = *(long*)(handle);
                        global::Module1.azgo((global::Handle_Standard_Transient*)(_Handle_));
                        ptr = _Handle_;
                    }
                    else
                    {
                        ptr = ((global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable*)0);
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    // flag2 becomes true only after both the copy and azgo succeed. If either
                    // throws, the new block and zsk go to ___CxxCallUnwindDelDtor while the
                    // exception unwinds.
                    if (!flag2)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), (void*)(_Handle_));
                    }
                }
                NativeHandle = (void*)ptr2;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                // An exception before flag is set, including one leaving the inner try, leads to
                // base.Dispose(true) on the half-built wrapper.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Identical to the one-argument constructor apart from _isOwner, which here comes from the
        /// caller.
        /// </summary>
        public unsafe OCMDF_DataMapNodeOfTypeDriverListMapOfARDriverTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* _Handle_ = (global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable*)global::Module1.azgq(8UL);
                bool flag2 = false;
                global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* ptr;
                global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* ptr2;
                try
                {
                    if (_Handle_ != null)
                    {
                        *(long*)(_Handle_) = *(long*)(handle);
                        global::Module1.azgo((global::Handle_Standard_Transient*)(_Handle_));
                        ptr = _Handle_;
                    }
                    else
                    {
                        ptr = ((global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable*)0);
                    }
                    ptr2 = ptr;
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), (void*)(_Handle_));
                    }
                }
                NativeHandle = (void*)ptr2;
                _isOwner = isOwner;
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
        /// Allocates nothing and sets NativeHandle to null, so GetHandle returns null and Value has
        /// no node to read.
        /// </summary>
        public unsafe OCMDF_DataMapNodeOfTypeDriverListMapOfARDriverTable(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                NativeHandle = null;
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
        /// Reads the node address held in the first 8 bytes of the handle block and adds 32 bytes
        /// to get the list. For example, a stored address of 0x5000 gives a list pointer of 0x5020.
        /// Each call builds a new OCMDF_DriverListOfARDriverTable over that address with isOwner
        /// false. The wrapper must come from a handle constructor, because GetHandle's result is
        /// dereferenced directly.
        /// </summary>
        public unsafe OCMDF_DriverListOfARDriverTable Value()
        {
            OCMDF_DriverListOfARDriverTable result = null;
            global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* handle = GetHandle();
            global::MDF_DriverListOfARDriverTable* handle2 = (global::MDF_DriverListOfARDriverTable*)(*(long*)(handle) + 32L);
            result = new OCMDF_DriverListOfARDriverTable((void*)handle2, false);
            return result;
        }

        /// <summary>
        /// Hidden from editor listings. It returns NativeHandle cast to the typed handle pointer,
        /// and Value dereferences that pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* GetHandle()
        {
            global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable* result = (global::Handle_MDF_DataMapNodeOfTypeDriverListMapOfARDriverTable*)NativeHandle;
            return result;
        }
    }
}
