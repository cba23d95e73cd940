/*
 * Sequence node wrapper that stores a zero NativeHandle at construction and returns it from
 * GetHandle cast to Handle_SelectBasics_SequenceNodeOfSequenceOfOwner.
 */
using System.ComponentModel;

namespace VelreNex
{
  /// <summary>
	///  A OCC SequenceNode on an Owner value
	/// </summary>
    public class OCSelectBasics_SequenceNodeOfSequenceOfOwner :OCTCollection_SeqNode
    {
        public unsafe OCSelectBasics_SequenceNodeOfSequenceOfOwner(OCDummy dummy):base(dummy)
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
        /// <summary>
        /// No null check is made here, so callers receive a null pointer while NativeHandle is
        /// still zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectBasics_SequenceNodeOfSequenceOfOwner* GetHandle()
        {
           Handle_SelectBasics_SequenceNodeOfSequenceOfOwner* tmp = (Handle_SelectBasics_SequenceNodeOfSequenceOfOwner*)NativeHandle;
           return  tmp;
        }
    }
}
