/*
 * Twenty-six distinct categories numbered 0 to 25, followed by five plural or short aliases that
 * add no new values.
 */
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
        Panels,
        Shell,
        Plates,
        Plane,
        Fluids,
        Connectors,
        Hinges,
        PileRows,
        NailRows,
        MixedSoilModels,
        RockModels,
        Rock,
        Sand,
        Cobble,
        Water,
        Liner,
        PoreWall,
        Structural,
        Pile,
        /// <summary>
        /// Solids, Geogrids, Shells, Soil and Plate carry the values of Solid (2), Geogrid (4),
        /// Shell (8), Soil_and_rock (5) and Plates (9).
        /// </summary>
        Solids = Solid,
        Geogrids = Geogrid,
        Shells = Shell,
        Soil = Soil_and_rock,
        Plate = Plates
    }
}
