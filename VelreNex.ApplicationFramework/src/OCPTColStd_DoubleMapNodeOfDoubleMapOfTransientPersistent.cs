/*
 * Wraps a native map node for managed code. Constructors copy the 64-bit word that `handle` points
 * to into a new 8-byte block, pass it to `Module1.azgo` and store it in `NativeHandle`. Ownership
 * is fixed to true or taken from `isOwner`. If construction fails partway, the block goes to
 * `___CxxCallUnwindDelDtor` and the base part is disposed. The `OCDummy` constructor creates
 * nothing and leaves the handle null for derived classes. `GetHandle` returns the stored block
 * cast to the node handle type.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    //
    //Binding class for PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent
    //
    public class OCPTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent : OCTCollection_MapNode
    {
        
        public unsafe OCPTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent(void* handle) : base((OCDummy)null)
        {
            // Set to true only at the end; if anything before it throws, the finally block
            // disposes the base part.
            bool flag = false;
            try
            {
                unsafe
                {
                    // Sized 8 to hold exactly the one 64-bit word copied from `*handle`.
                    Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent* ptr = (Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent*)Module1.azgq(8ul);
                    try
                    {
                        // A null block skips the copy and the `azgo` call, but the null pointer is
                        // still stored in `NativeHandle` below.
                        if (ptr != null)
                        {
                            *(long*)ptr = *(long*)handle;
                            Module1.azgo((Handle_Standard_Transient*)ptr);
                        }
                    }
                    catch
                    {
                        // On failure of the copy or `azgo`, the block is handed with `Module1.zsk`
                        // to `___CxxCallUnwindDelDtor`, then the exception is rethrown without
                        // reaching the assignment below.
                        Module1.___CxxCallUnwindDelDtor(&Module1.zsk, (void*)ptr);
                        throw;
                    }
                    NativeHandle = ptr;
                    // The one-argument overload always takes ownership of the new block.
                    _isOwner = true;
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Only reached when an exception escaped before `flag` was set; the exception
                    // keeps propagating afterward.
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Identical steps to the one-argument constructor, except that ownership comes from
        /// `isOwner`.
        /// </summary>
        public unsafe OCPTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                unsafe
                {
                    Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent* ptr = (Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent*)Module1.azgq(8ul);
                    try
                    {
                        if (ptr != null)
                        {
                            *(long*)ptr = *(long*)handle;
                            Module1.azgo((Handle_Standard_Transient*)ptr);
                        }
                    }
                    catch
                    {
                        Module1.___CxxCallUnwindDelDtor(&Module1.zsk, (void*)ptr);
                        throw;
                    }
                    NativeHandle = ptr;
                    _isOwner = isOwner;
                }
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
        /// No native block is created; derived classes are expected to assign `NativeHandle`
        /// themselves.
        /// </summary>
        public OCPTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                unsafe
                {
                    NativeHandle = null;
                }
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
        /// Returns `NativeHandle` cast without a check; it is null after the `OCDummy` constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent* GetHandle()
        {
            Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent* result = default(Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent*);
            unsafe
            {
                result = (Handle_PTColStd_DoubleMapNodeOfDoubleMapOfTransientPersistent*)NativeHandle;
            }
            return result;
        }
    }
}
