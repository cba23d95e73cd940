/*
 * Wraps a native map node of the integer-sensitive map and exposes its Key as a read-write
 * property that acts directly on native memory.
 */
using System.ComponentModel;

namespace VelreNex
{
    public class OCSelectMgr_DataMapNodeOfDataMapOfIntegerSensitive : OCTCollection_MapNode
    {
        #region . constructors and destructors .

        /// <summary>
        /// Leaves NativeHandle null. Dispose(true) runs only on an exception.
        /// </summary>
        public unsafe OCSelectMgr_DataMapNodeOfDataMapOfIntegerSensitive(OCDummy dummy)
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
        /// Each get or set repeats the dynamic downcast and the accessor call. Nothing is cached on
        /// the managed side.
        /// </summary>
        public unsafe int Key
        {
            get
            {
                // The downcast export converts the node's handle before the Key accessor returns a
                // pointer to the stored int, which is then dereferenced into a copy.
                var __retVal = *thisLib.Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive__Key(thisLib.OCDynamicDowncast__Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive(GetHandle()));
                return __retVal;
            }
            // Writes through the returned pointer, so the new key is stored in the native node
            // itself.
            set { *thisLib.Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive__Key(thisLib.OCDynamicDowncast__Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive(GetHandle())) = value; }
        }

        #endregion

        #region . methods .

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive* GetHandle()
        {
            // Unchecked cast of NativeHandle to the node handle type.
            return (Handle_SelectMgr_DataMapNodeOfDataMapOfIntegerSensitive*) NativeHandle;
        }

        #endregion
    }
}
