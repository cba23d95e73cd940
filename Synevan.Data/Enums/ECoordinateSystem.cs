/*
 * Global (0) or Local (1) axes; Cartesian is another name for Global.
 */
namespace Synevan.Data
{
    public enum ECoordinateSystem
    {
        Global,
        Local,
        Cartesian = Global
    }
}
