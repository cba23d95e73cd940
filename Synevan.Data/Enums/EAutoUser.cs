/*
 * Six values from Undefined (0), the default, to Pore3by2 (5).
 */
namespace Synevan.Data
{
    public enum EAutoUser
    {
        Undefined,
        Drained,
        Fixed,
        User,
        Pore2by1,
        Pore3by2
    }
}
