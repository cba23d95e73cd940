/*
 * Flag for settings like UsePrestress: No (0) or Yes (1); YES aliases Yes.
 */
namespace Synevan.Data
{
    public enum EYesNo
    {
        No,
        Yes,
        YES = Yes
    }
}
