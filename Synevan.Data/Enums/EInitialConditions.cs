/*
 * Declares no named values; its default value is the unnamed 0.
 */
namespace Synevan.Data
{
    public enum EInitialConditions
    {

    }
}
