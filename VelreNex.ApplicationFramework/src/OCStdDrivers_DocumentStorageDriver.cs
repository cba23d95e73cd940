/*
 * Copies the first 8 bytes behind a native handle into a newly allocated block and keeps that
 * block as the NativeHandle of an OCMDocStd_DocumentStorageDriver subclass. The two pointer
 * constructors differ only in how the ownership flag is set, and the OCDummy constructor stores
 * null. GetHandle returns the stored block cast to Handle_StdDrivers_DocumentStorageDriver*.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace VelreNex
{
    public class OCStdDrivers_DocumentStorageDriver : OCMDocStd_DocumentStorageDriver
    {
        /// <summary>
        /// handle is read as a long, so it must point to at least 8 readable bytes. The wrapper
        /// keeps and owns the new block, not handle.
        /// </summary>
        public unsafe OCStdDrivers_DocumentStorageDriver(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // Module1.azgq(8UL) supplies the block that receives the copy. A null result
                // raises no error here and leaves NativeHandle null.
                Handle_StdDrivers_DocumentStorageDriver* ptr = (Handle_StdDrivers_DocumentStorageDriver*)Module1.azgq(8UL);
                bool flag2 = false;
                Handle_StdDrivers_DocumentStorageDriver* ptr2;
                try
                {
                    if (ptr != (Handle_StdDrivers_DocumentStorageDriver*)0)
                    {
                        *(long*)ptr = *(long*)handle;
                        // The block is passed to Module1.azgo as a Handle_Standard_Transient*
                        // right after the copy, before it is stored in ptr2.
                        Module1.azgo((Handle_Standard_Transient*)ptr);
                        ptr2 = ptr;
                    }
                    else
                    {
                        ptr2 = (Handle_StdDrivers_DocumentStorageDriver*)0;
                    }
                    flag2 = true;
                }
                finally
                {
                    // flag2 is still false only if the copy or Module1.azgo threw. The block then
                    // goes to Module1.___CxxCallUnwindDelDtor with Module1.zsk, and the outer
                    // finally also disposes the base.
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.zsk, (void*)ptr);
                    }
                }
                this.NativeHandle = (void*)ptr2;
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
        /// Runs the same copy steps as the one-argument constructor, with ownership taken from
        /// isOwner instead of always true.
        /// </summary>
        public unsafe OCStdDrivers_DocumentStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_StdDrivers_DocumentStorageDriver* ptr = (Handle_StdDrivers_DocumentStorageDriver*)Module1.azgq(8UL);
                bool flag2 = false;
                Handle_StdDrivers_DocumentStorageDriver* ptr2;
                try
                {
                    if (ptr != (Handle_StdDrivers_DocumentStorageDriver*)0)
                    {
                        *(long*)ptr = *(long*)handle;
                        Module1.azgo((Handle_Standard_Transient*)ptr);
                        ptr2 = ptr;
                    }
                    else
                    {
                        ptr2 = (Handle_StdDrivers_DocumentStorageDriver*)0;
                    }
                    flag2 = true;
                }
                finally
                {
                    if (!flag2)
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.zsk, (void*)ptr);
                    }
                }
                this.NativeHandle = (void*)ptr2;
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
        /// No block is allocated, and NativeHandle is set to null.
        /// </summary>
        public unsafe OCStdDrivers_DocumentStorageDriver(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = (void*)0;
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
        /// Hidden from editor completion lists. Returns the block allocated in the constructor, not
        /// the handle argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StdDrivers_DocumentStorageDriver* GetHandle()
        {
            Handle_StdDrivers_DocumentStorageDriver* unmanaged = (Handle_StdDrivers_DocumentStorageDriver*)this.NativeHandle;
            return unmanaged;
        }
    }
}
