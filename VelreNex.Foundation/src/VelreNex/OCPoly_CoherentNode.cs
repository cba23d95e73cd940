/*
 * Wraps a native Poly_CoherentNode pointer on top of OCgp_XYZ, reusing the inherited NativeHandle
 * and _isOwner. The class adds only constructors and a typed GetHandle; any disposal comes from
 * the base.
 */
namespace VelreNex
{
    public class OCPoly_CoherentNode : OCgp_XYZ
    {

        /// <summary>
        /// The null OCDummy picks the base's dummy constructor, after which the pointer is stored
        /// here unchanged.
        /// </summary>
        public unsafe OCPoly_CoherentNode(void* handle) : base((OCDummy)null) 
                {
                    NativeHandle = handle;
                    _isOwner = true;
                }

        public unsafe OCPoly_CoherentNode(void* handle, bool isOwner) : base((OCDummy)null) 
                {
                    NativeHandle = handle;
                    _isOwner = isOwner;
                }

        // For inheritance purposes only!
                public unsafe OCPoly_CoherentNode(OCDummy dummy) : base(dummy)
                {
                    NativeHandle = null;
                }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
            public unsafe  Poly_CoherentNode* GetHandle()
                {
                    Poly_CoherentNode* tmp = (Poly_CoherentNode*)NativeHandle;
                    return tmp;
                }
    

}
}
