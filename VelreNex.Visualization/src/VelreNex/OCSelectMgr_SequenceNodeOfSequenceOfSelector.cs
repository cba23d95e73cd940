/*
 * Wraps a native selector-sequence node handle by copying the caller's 8-byte handle value into a
 * newly allocated block. It calls IncRef on that copy and keeps it as NativeHandle. The two
 * pointer constructors run identical steps and differ only in whether ownership is forced to true
 * or supplied by the caller. The dummy constructor stores null, and GetHandle hands back
 * NativeHandle cast to the handle type.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    // The persistent class    describes    the    links    between    items
    /// </summary>
    public unsafe class OCSelectMgr_SequenceNodeOfSequenceOfSelector : OCTCollection_SeqNode
    {
        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfSelector(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                // Allocates exactly 8 bytes, matching the long copied next. When Allocate returns
                // null, the else branch stores null instead.
                Handle_SelectMgr_SequenceNodeOfSequenceOfSelector* _handle = (Handle_SelectMgr_SequenceNodeOfSequenceOfSelector*)OCInterop.Allocate(8);
                try
                {
                    Handle_SelectMgr_SequenceNodeOfSequenceOfSelector* _returnValue;
                    if (_handle != null)
                    {
                        *(long*)_handle = *(long*)handle;
                        // Calls IncRef on the copy through the transient handle type; this is the
                        // point where the new block is registered.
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
                    // Rethrows only after freeing the block, so the outer catch sees the original
                    // exception.
                    throw;
                }
                _isOwner = true;
            }
            catch
            {
                // Dispose(true) runs on any failure in the body, including the rethrow from the
                // inner catch.
                Dispose(true);
                throw;
            }
        }        
        
        /// <summary>
        /// Same copying path as the one-argument constructor, with the caller choosing the
        /// ownership flag.
        /// </summary>
        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfSelector(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                Handle_SelectMgr_SequenceNodeOfSequenceOfSelector* _handle = (Handle_SelectMgr_SequenceNodeOfSequenceOfSelector*)OCInterop.Allocate(8);
                try
                {
                    Handle_SelectMgr_SequenceNodeOfSequenceOfSelector* _returnValue;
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

        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfSelector(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_SelectMgr_SequenceNodeOfSequenceOfSelector* GetHandle()
        {
            // Returns null for a dummy-built wrapper or after a null allocation, because no check
            // is made here.
            Handle_SelectMgr_SequenceNodeOfSequenceOfSelector* _returnValue = (Handle_SelectMgr_SequenceNodeOfSequenceOfSelector*)NativeHandle;
            return _returnValue;
        }
    }
}
