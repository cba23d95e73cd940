namespace Synevan.Data
{
    public enum EFEType
    {
        Mechanical,
        PlaneStress,
        Stress,
        Strength
    }
}
