/*
 * Static (0) or RefDisplacement (1); the default value is Static.
 */
namespace Synevan.Data
{
    public enum ELoadControl
    {
        Static,
        RefDisplacement
    }
}
