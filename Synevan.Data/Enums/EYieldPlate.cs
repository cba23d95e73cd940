/*
 * Declares no named values; a zeroed field of it holds 0.
 */
namespace Synevan.Data
{
    public enum EYieldPlate
    {

    }
}
