/*
 * Gives managed code a wrapper around a native dictionary handle. A handle constructor gets an
 * 8-byte block from NativeModule.NativeNew and copies the 8-byte value at the caller's pointer
 * into it. It hands that block to NativeModule.BeginHandleScope and then stores its address as
 * base.NativeHandle. Failures are unwound in two layers: the inner finally deletes the block, and
 * the outer finally calls base.Dispose(true).
 */
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCDico_DictionaryOfTransient : OCMMgt_TShared
    {
        /// <summary>
        /// handle is dereferenced as a long, so it must point to at least 8 readable bytes.
        /// Ownership is always set to true here.
        /// </summary>
        public unsafe OCDico_DictionaryOfTransient(void* handle) : base((OCDummy) null)
        {
            // Marks full construction; any exception before it is set makes the outer finally
            // dispose this object.
            bool flag = false;
            try
            {
                Handle_Dico_DictionaryOfTransient* allocated = (Handle_Dico_DictionaryOfTransient*) NativeModule.NativeNew(8UL);
                Handle_Dico_DictionaryOfTransient* copy;
                // Remains false if the copy or BeginHandleScope throws, which tells the inner
                // finally to delete the block before the exception leaves.
                bool copied = false;
                try
                {
                    if (allocated != null)
                    {
                        *((long*) allocated) = *((long*) handle);
                        NativeModule.BeginHandleScope((Handle_Standard_Transient*) allocated);
                        copy = allocated;
                    }
                    else
                    {
                        // A failed allocation is not an error here: the wrapper ends up with a
                        // null NativeHandle.
                        copy = null;
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        NativeModule.NativeDelete((void*) allocated);
                    }
                }
                // Only the copy's address is kept; the memory at handle is not referenced again by
                // this class.
                base.NativeHandle = copy;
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
        /// Same path as the constructor above; the only difference is that the caller decides
        /// _isOwner.
        /// </summary>
        public unsafe OCDico_DictionaryOfTransient(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            bool flag = false;
            try
            {
                Handle_Dico_DictionaryOfTransient* allocated = (Handle_Dico_DictionaryOfTransient*) NativeModule.NativeNew(8UL);
                Handle_Dico_DictionaryOfTransient* copy;
                bool copied = false;
                try
                {
                    if (allocated != null)
                    {
                        *((long*) allocated) = *((long*) handle);
                        NativeModule.BeginHandleScope((Handle_Standard_Transient*) allocated);
                        copy = allocated;
                    }
                    else
                    {
                        copy = null;
                    }
                    copied = true;
                }
                finally
                {
                    if (!copied)
                    {
                        NativeModule.NativeDelete((void*) allocated);
                    }
                }
                base.NativeHandle = copy;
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
        /// Leaves NativeHandle null with no native allocation, so GetHandle returns null.
        /// </summary>
        public unsafe OCDico_DictionaryOfTransient(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                base.NativeHandle = null;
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
        /// Returns base.NativeHandle cast to the dictionary handle type. Hidden from IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Dico_DictionaryOfTransient* GetHandle()
        {
            return (Handle_Dico_DictionaryOfTransient*) base.NativeHandle;
        }
    }
}
