/*
 * List node wrapper whose constructor sets NativeHandle to zero. Value reads the node's box by
 * passing the pointer from GetHandle through Module1.pcr and then Module1.pcv, and wraps the
 * resulting Bnd_Box2d pointer.
 */
using System.ComponentModel;

namespace VelreNex
{
  /// <summary>
	///  A List Node
	/// </summary>
    public class OCSelectBasics_ListNodeOfListOfBox2d :OCTCollection_MapNode
    {
        public unsafe OCSelectBasics_ListNodeOfListOfBox2d(OCDummy dummy):base(dummy)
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
		///  Returns the bounding box of the node
		/// </summary>
		/// <returns>the new object</returns>
        public unsafe OCBnd_Box2d Value()
        {
            OCBnd_Box2d result_Object = null;
            // The returned OCBnd_Box2d is built with isOwner false. Value needs NativeHandle to be
            // set first, because the constructor leaves it at zero and GetHandle passes that value
            // on unchanged.
            Bnd_Box2d* tmpResult0 = Module1.pcv(Module1.pcr(GetHandle()));
            result_Object = new OCBnd_Box2d(tmpResult0, false);
            return result_Object;
        }//Bnd_Box2d Value();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_SelectBasics_ListNodeOfListOfBox2d* GetHandle()
        {
           Handle_SelectBasics_ListNodeOfListOfBox2d* tmp = (Handle_SelectBasics_ListNodeOfListOfBox2d*)NativeHandle;
           return  tmp;
        }
    }
}
