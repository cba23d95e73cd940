/*
 * Wraps a native sequence node for sensitive entities. It adds no operations beyond construction
 * and typed handle access.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelect3D_SequenceNodeOfSensitiveEntitySequence : OCTCollection_SeqNode
    {
        #region . constructors and destructors .

        /// <summary>
        /// Leaves NativeHandle null. Dispose(true) runs only if the try block throws before the
        /// flag is set.
        /// </summary>
        public unsafe OCSelect3D_SequenceNodeOfSensitiveEntitySequence(OCDummy dummy)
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
        /// Hidden from editor completion. It reinterprets NativeHandle as this node's handle type
        /// without any check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_SequenceNodeOfSensitiveEntitySequence* GetHandle()
        {
            return (Handle_Select3D_SequenceNodeOfSensitiveEntitySequence*) NativeHandle;
        }

        #endregion
    }
}
