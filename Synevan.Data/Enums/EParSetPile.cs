/*
 * Four values from Area (0) to Wall (3); the default is Area.
 */
namespace Synevan.Data
{
    public enum EParSetPile
    {
        Area,
        Default,
        Tube,
        Wall
    }
}
