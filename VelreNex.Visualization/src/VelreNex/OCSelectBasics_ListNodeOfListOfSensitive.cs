/*
 * Holds a native pointer typed as Handle_SelectBasics_ListNodeOfListOfSensitive. The constructor
 * zeroes NativeHandle, and GetHandle returns it cast to that type; the class has no other members.
 */
using System.ComponentModel;

namespace VelreNex
{
  /// <summary>
	///  A List Node
	/// </summary>
    public class OCSelectBasics_ListNodeOfListOfSensitive :OCTCollection_MapNode
    {
        /// <summary>
        /// If assigning NativeHandle throws, flag stays false and the finally block calls
        /// base.Dispose(true) on the partly built node.
        /// </summary>
        public unsafe OCSelectBasics_ListNodeOfListOfSensitive(OCDummy dummy):base(dummy)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = (void*)0;
                flag = true;
            }
            finally
            {
                if (flag == false)
                    base.Dispose(true);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectBasics_ListNodeOfListOfSensitive* GetHandle()
        {
           Handle_SelectBasics_ListNodeOfListOfSensitive* tmp = (Handle_SelectBasics_ListNodeOfListOfSensitive*)NativeHandle;
           return  tmp;
        }
    }
}
