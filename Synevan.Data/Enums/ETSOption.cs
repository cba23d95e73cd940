namespace Synevan.Data
{
    public enum ETSOption
    {
        SingleValue,
        DoubleValue,
        Standard,
        Generalised
    }
}
