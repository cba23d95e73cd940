/*
 * Seven distinct values from 0 to 6; Auto is another name for Automatic (0).
 */
namespace Synevan.Data
{
    public enum EScaling
    {
        Automatic,
        None,
        Prototype,
        Model,
        Unit,
        Scheme1,
        Scheme2,
        Auto = Automatic
    }
}
