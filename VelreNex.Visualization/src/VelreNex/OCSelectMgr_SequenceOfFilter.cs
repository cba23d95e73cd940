/*
 * Wraps a native filter-sequence pointer without copying it: both pointer constructors store the
 * given pointer directly as NativeHandle. The one-argument form always marks the wrapper as owner,
 * and the two-argument form takes the flag from the caller. The dummy constructor leaves
 * NativeHandle null, and GetHandle casts it back unchecked.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace VelreNex
{
    public unsafe class OCSelectMgr_SequenceOfFilter : OCTCollection_BaseSequence
    {
        public unsafe OCSelectMgr_SequenceOfFilter(void* handle)
        : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = true;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        
        
        public unsafe OCSelectMgr_SequenceOfFilter(void* handle, bool isOwner)
        : base((OCDummy)null)
        {
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }        

        /// <summary>
        /// On a wrapper built this way, GetHandle returns null.
        /// </summary>
        public unsafe OCSelectMgr_SequenceOfFilter(OCDummy dummy) : base(dummy)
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
        public unsafe SelectMgr_SequenceOfFilter* GetHandle()
        {
            SelectMgr_SequenceOfFilter* _returnValue = (SelectMgr_SequenceOfFilter*)NativeHandle;
            return _returnValue;
        }
    }
}
