/*
 * Lists the material categories. IRemoteService.CreateMaterial takes one of these to choose a new
 * material's kind. Each value is copied from the same-named EMaterialCategory member, so a cast
 * between the two enums keeps the number.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(EMaterialCategory))]
    public enum MaterialCategory
    {
        Solids = (int)EMaterialCategory.Solids,
        Fluids = (int)EMaterialCategory.Fluids,
        Plates = (int)EMaterialCategory.Plates,
        Connectors = (int)EMaterialCategory.Connectors,
        Geogrids = (int)EMaterialCategory.Geogrids,
        Hinges = (int)EMaterialCategory.Hinges,
        PileRows = (int)EMaterialCategory.PileRows,
        NailRows = (int)EMaterialCategory.NailRows,
        Shells = (int)EMaterialCategory.Shells,
        Panels = (int)EMaterialCategory.Panels
    }
}
