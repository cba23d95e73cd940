/*
 * Has the single value None (0), which is also its default.
 */
namespace Synevan.Data
{
    public enum EAdaptivityOption
    {
        None
    }
}
