/*
 * Exposes a native map node pointer typed as Handle_Graphic3d_StdMapNodeOfMapOfStructure. The only
 * constructor sets NativeHandle to zero, and GetHandle casts whatever NativeHandle holds to that
 * type without checking it.
 */
using System.ComponentModel;

namespace VelreNex
{
  /// <summary>
	///  A Map Node
	/// </summary>
    public class OCGraphic3d_StdMapNodeOfMapOfStructure :OCTCollection_MapNode
    {
        public unsafe OCGraphic3d_StdMapNodeOfMapOfStructure(OCDummy dummy):base(dummy)
        {
            bool flag = false;
            try
            {
                // Zero here means GetHandle yields a null pointer until NativeHandle is assigned.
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
        public unsafe Handle_Graphic3d_StdMapNodeOfMapOfStructure* GetHandle()
        {
           Handle_Graphic3d_StdMapNodeOfMapOfStructure* tmp = (Handle_Graphic3d_StdMapNodeOfMapOfStructure*)NativeHandle;
           return  tmp;
        }
    }
}
