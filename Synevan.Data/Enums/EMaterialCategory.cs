namespace Synevan.Data
{
    public enum EMaterialCategory
    {
        Surface,
        Beam,
        Solid,
        Bar,
        Geogrid,
        Soil_and_rock,
        Concrete,
        MixedSoilModels,
        RockModels,
        Soil
    }
}
