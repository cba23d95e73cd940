namespace Telmeza.Fem
{
    /// <summary>
    /// A coupling of a node to another element: the coupled node (CplNod), the element it couples to
    /// (CplElt), the element the coupling is seen from (CurElt) and the orientation (Orn, +1 or -1).
    /// </summary>
    public class FECoupling
    {
        public FENode CplNod;
        public FElement CplElt;
        public FElement CurElt;
        public int Orn;
    }
}
