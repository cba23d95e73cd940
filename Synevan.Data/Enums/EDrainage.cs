/*
 * Six distinct values; drained (4) and UNDRAINED (5) differ from Drained (2) and Undrained (3).
 */
namespace Synevan.Data
{
    public enum EDrainage
    {
        Linear,
        Non,
        Drained,
        Undrained,
        drained,
        UNDRAINED
    }
}
