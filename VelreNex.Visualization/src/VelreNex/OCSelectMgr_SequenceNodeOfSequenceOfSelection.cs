/*
 * Wraps a native sequence node of the selection sequence. It provides construction and typed
 * handle access only.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelectMgr_SequenceNodeOfSequenceOfSelection : OCTCollection_SeqNode
    {
        #region . constructors and destructors .

        /// <summary>
        /// Leaves NativeHandle null. Dispose(true) runs only on an exception.
        /// </summary>
        public unsafe OCSelectMgr_SequenceNodeOfSequenceOfSelection(OCDummy dummy)
            : base(dummy)
        {
            var handleSetSuccessfully = false;
            try
            {
                // Code for setting 'NativeHandle' should be here in descendant(s)
                NativeHandle = null;
                handleSetSuccessfully = true;
            }
            finally
            {
                if (!handleSetSuccessfully) Dispose(true);
            }
        }

        #endregion

        #region . methods .

        /// <summary>
        /// Hidden from editor completion. It casts NativeHandle to this node's handle type without
        /// any check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectMgr_SequenceNodeOfSequenceOfSelection* GetHandle()
        {
            return (Handle_SelectMgr_SequenceNodeOfSequenceOfSelection*) NativeHandle;
        }

        #endregion
    }
}
