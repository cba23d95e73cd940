/*
 * Wraps a native sequence-node handle in a managed object that keeps its own copy of the caller's
 * handle block. Each pointer constructor allocates an 8-byte block, copies the caller's 8-byte
 * handle value into it, calls IncRef on the copy and stores the copy in NativeHandle. The dummy
 * constructor leaves NativeHandle null. GetHandle returns whatever NativeHandle holds, cast back
 * to the handle type.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    // The persistent class    describes    the    links    between    items
    /// </summary>
    public unsafe class OCSelectMgr_SequenceNodeOfSequenceOfFilter : OCTCollection_SeqNode
    {
        /// <summary>
        /// Always marks the wrapper as owner. The caller keeps its own handle block, because only
        /// the value inside it is copied.
        /// </summary>
        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfFilter(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // 8 bytes is one long, the exact size of the value copied below. If Allocate
                // yields null, no copy is made and NativeHandle ends up null.
                Handle_SelectMgr_SequenceNodeOfSequenceOfFilter* _handle = (Handle_SelectMgr_SequenceNodeOfSequenceOfFilter*)OCInterop.Allocate(8);
                try
                {
                    Handle_SelectMgr_SequenceNodeOfSequenceOfFilter* _returnValue;
                    if (_handle != null)
                    {
                        *(long*)_handle = *(long*)handle;
                        // IncRef acts on the new block. The result is two separate handle blocks,
                        // the caller's and this copy, holding the same value.
                        OCInterop.IncRef((Handle_Standard_Transient*)_handle);
                        _returnValue = _handle;
                    }
                    else
                    {
                        _returnValue = null;
                    }
                    NativeHandle = _returnValue;
                }
                catch
                {
                    // Frees the block allocated above before rethrowing; if IncRef threw,
                    // NativeHandle was never pointed at it.
                    OCInterop.Deallocate(_handle);
                    throw;
                }
                _isOwner = true;
            }
            catch
            {
                // Any failure, including one already passed on by the inner catch, runs
                // Dispose(true) before the exception propagates.
                Dispose(true);
                throw;
            }
        }        
        
        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfFilter(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                Handle_SelectMgr_SequenceNodeOfSequenceOfFilter* _handle = (Handle_SelectMgr_SequenceNodeOfSequenceOfFilter*)OCInterop.Allocate(8);
                try
                {
                    Handle_SelectMgr_SequenceNodeOfSequenceOfFilter* _returnValue;
                    if (_handle != null)
                    {
                        *(long*)_handle = *(long*)handle;
                        OCInterop.IncRef((Handle_Standard_Transient*)_handle);
                        _returnValue = _handle;
                    }
                    else
                    {
                        _returnValue = null;
                    }
                    NativeHandle = _returnValue;
                }
                catch
                {
                    OCInterop.Deallocate(_handle);
                    throw;
                }
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        

        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfFilter(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectMgr_SequenceNodeOfSequenceOfFilter* GetHandle()
        {
            // There is no null check: this returns null for a dummy-built wrapper or when the
            // allocation above returned null.
            Handle_SelectMgr_SequenceNodeOfSequenceOfFilter* _returnValue = (Handle_SelectMgr_SequenceNodeOfSequenceOfFilter*)NativeHandle;
            return _returnValue;
        }
    }
}
