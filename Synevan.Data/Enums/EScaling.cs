namespace Synevan.Data
{
    public enum EScaling
    {
        Automatic,
        None,
        Prototype,
        Model
    }
}
