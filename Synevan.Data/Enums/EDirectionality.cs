/*
 * Declares no named values; a default or zeroed field of it holds 0.
 */
namespace Synevan.Data
{
    public enum EDirectionality
    {

    }
}
