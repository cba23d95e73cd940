/*
 * Five load kinds numbered 0 to 4, from Distributed to Line.
 */
namespace Synevan.Data
{
    public enum ELoadType
    {
        Distributed,
        Point,
        Body,
        Gravity,
        Line
    }
}
