namespace Synevan.Data
{
    public enum EResVarType
    {
        Plane
    }
}
