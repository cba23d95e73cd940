namespace Synevan.Data
{
    public enum ETSOption
    {
        SingleValue,
        DoubleValue,
        MaximumShearStrength,
        Unconfined
    }
}
