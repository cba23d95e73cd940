/*
 * Wraps a native map node of the selection-activation map and exposes its Value as a read-write
 * property backed directly by native memory.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelectMgr_DataMapNodeOfDataMapOfSelectionActivation : OCTCollection_MapNode
    {
        #region . constructors and destructors .

        /// <summary>
        /// Leaves NativeHandle null. Dispose(true) runs only on an exception.
        /// </summary>
        public unsafe OCSelectMgr_DataMapNodeOfDataMapOfSelectionActivation(OCDummy dummy)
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

        #region . properties .

        /// <summary>
        /// Each access performs the downcast and accessor calls again. The property keeps no
        /// managed copy.
        /// </summary>
        public unsafe int Value
        {
            get
            {
                // The downcast export converts the handle, and the accessor returns a pointer to
                // the stored int. The getter hands back a copy of that int.
                var __retVal = *thisLib.Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation__Value(thisLib.OCDynamicDowncast__Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation(GetHandle()));
                return __retVal;
            }
            // The assignment goes through the pointer into the native node, so native code reading
            // this node sees the new value.
            set { *thisLib.Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation__Value(thisLib.OCDynamicDowncast__Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation(GetHandle())) = value; }
        }

        #endregion

        #region . methods .

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation* GetHandle()
        {
            // Unchecked cast of NativeHandle to the node handle type.
            return (Handle_SelectMgr_DataMapNodeOfDataMapOfSelectionActivation*) NativeHandle;
        }

        #endregion
    }
}
