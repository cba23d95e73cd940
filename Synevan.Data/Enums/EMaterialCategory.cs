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
        Fluids,
        Plates,
        Connectors,
        Hinges,
        PileRows,
        NailRows,
        Shells,
        Panels,
        Solids = Solid,
        Geogrids = Geogrid
    }
}
