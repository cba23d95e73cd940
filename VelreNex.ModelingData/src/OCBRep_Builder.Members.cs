/*
 * Adds the native-backed members of OCBRep_Builder: the default constructor builds a native
 * BRep_Builder in a buffer from Module1.agch, and each other method forwards the builder handle
 * together with the argument shapes' handles.
 */
using System.IO;
namespace VelreNex
{
    public partial class OCBRep_Builder
    {
        public unsafe OCBRep_Builder()
        {
            BRep_Builder* obj = (BRep_Builder*) Module1.agch((ulong) sizeof(BRep_Builder));
            Module1.BRep_Builder__ctor(obj);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Argument order matters: theS comes before theC in the native call, and Remove uses the
        /// same order.
        /// </summary>
        public unsafe void Add(OCTopoDS_Shape theS, OCTopoDS_Shape theC)
        {
            Module1.BRep_Builder__Add(GetHandle(), theS.GetHandle(), theC.GetHandle());
        }

        /// <summary>
        /// The Make methods return nothing, so any result can only reach the caller through the
        /// shape passed in.
        /// </summary>
        public unsafe void MakeCompSolid(OCTopoDS_CompSolid theCS)
        {
            Module1.BRep_Builder__MakeCompSolid(GetHandle(), theCS.GetHandle());
        }

        public unsafe void MakeCompound(OCTopoDS_Compound theC)
        {
            Module1.BRep_Builder__MakeCompound(GetHandle(), theC.GetHandle());
        }

        public unsafe void MakeShell(OCTopoDS_Shell theSh)
        {
            Module1.BRep_Builder__MakeShell(GetHandle(), theSh.GetHandle());
        }

        public unsafe void MakeSolid(OCTopoDS_Solid theS)
        {
            Module1.BRep_Builder__MakeSolid(GetHandle(), theS.GetHandle());
        }

        public unsafe void MakeWire(OCTopoDS_Wire theW)
        {
            Module1.BRep_Builder__MakeWire(GetHandle(), theW.GetHandle());
        }

        public unsafe void Remove(OCTopoDS_Shape theS, OCTopoDS_Shape theC)
        {
            Module1.BRep_Builder__Remove(GetHandle(), theS.GetHandle(), theC.GetHandle());
        }
    }
}
