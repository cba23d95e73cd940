/*
 * Wraps a native Select3D_SensitiveWire and lets callers copy its edge entities into a sequence
 * they supply.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelect3D_SensitiveWire : OCSelect3D_SensitiveEntity
    {
        #region . constructors and destructors .

        /// <summary>
        /// Same guarded pattern as its siblings: NativeHandle is left null, and Dispose(true) runs
        /// only on an exception.
        /// </summary>
        public unsafe OCSelect3D_SensitiveWire(OCDummy dummy)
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
        /// Fills a caller-owned sequence instead of returning a new one. The sequence's native
        /// pointer is handed to the export, and the wire is reached through the operator-arrow
        /// call.
        /// </summary>
        public unsafe void GetEdges(OCSelect3D_SensitiveEntitySequence theEdges)
        {
            // theEdges must be non-null, because its NativeHandle is read and cast without a
            // check.
            var _theEdges = (Select3D_SensitiveEntitySequence*) theEdges.NativeHandle;
            thisLib.Select3D_SensitiveWire__GetEdges(thisLib.Handle_Select3D_SensitiveWire__operatorarrow(GetHandle()), _theEdges);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Select3D_SensitiveWire* GetHandle()
        {
            return (Handle_Select3D_SensitiveWire*) NativeHandle;
        }

        #endregion
    }
}
