namespace SolviVia.RemoteAPI.Contracts
{
    public class Shape
    {
        /// <summary>The SysId of the stage shape this handle refers to.</summary>
        public int Id;
        public ShapeKind Kind;
        /// <summary>0 for the stage shape itself; n for its n-th part of Kind.</summary>
        public int Part;
    }
}
