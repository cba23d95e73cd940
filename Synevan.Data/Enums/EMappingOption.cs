/*
 * Has the single value LOLDisContH (0), which is also its default.
 */
namespace Synevan.Data
{
    public enum EMappingOption
    {
        LOLDisContH
    }
}
