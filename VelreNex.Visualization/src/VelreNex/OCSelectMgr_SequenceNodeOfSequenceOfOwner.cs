/*
 * Wraps a native owner-sequence node handle; each pointer constructor duplicates the caller's
 * handle value into a fresh 8-byte block instead of storing the caller's pointer. That copy is
 * passed to IncRef and kept as NativeHandle. Ownership is fixed at true or taken from the caller,
 * depending on the constructor. A dummy-built instance has a null NativeHandle, which GetHandle
 * returns unchanged.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    // The persistent class    describes    the    links    between    items
    /// </summary>
    public unsafe class OCSelectMgr_SequenceNodeOfSequenceOfOwner : OCTCollection_SeqNode
    {
        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfOwner(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // One long's worth of storage for the copied handle value. A null result skips the
                // copy and leaves NativeHandle null.
                Handle_SelectMgr_SequenceNodeOfSequenceOfOwner* _handle = (Handle_SelectMgr_SequenceNodeOfSequenceOfOwner*)OCInterop.Allocate(8);
                try
                {
                    Handle_SelectMgr_SequenceNodeOfSequenceOfOwner* _returnValue;
                    if (_handle != null)
                    {
                        *(long*)_handle = *(long*)handle;
                        // The copy, not the caller's block, is what gets passed to IncRef, so the
                        // wrapper never stores the caller's pointer.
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
                    // Releases the fresh block on failure so it is not left allocated when the
                    // exception leaves the constructor.
                    OCInterop.Deallocate(_handle);
                    throw;
                }
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        
        
        /// <summary>
        /// Performs the same allocate, copy and IncRef steps as the one-argument form. Only the
        /// ownership flag comes from the caller.
        /// </summary>
        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfOwner(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                Handle_SelectMgr_SequenceNodeOfSequenceOfOwner* _handle = (Handle_SelectMgr_SequenceNodeOfSequenceOfOwner*)OCInterop.Allocate(8);
                try
                {
                    Handle_SelectMgr_SequenceNodeOfSequenceOfOwner* _returnValue;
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

        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfOwner(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_SelectMgr_SequenceNodeOfSequenceOfOwner* GetHandle()
        {
            // Casts NativeHandle back without checking it, so the result is null whenever no copy
            // was stored.
            Handle_SelectMgr_SequenceNodeOfSequenceOfOwner* _returnValue = (Handle_SelectMgr_SequenceNodeOfSequenceOfOwner*)NativeHandle;
            return _returnValue;
        }
    }
}
