/*
 * Holds three contact kinds numbered 0 to 2, and an unset value is BRepFill_NoContact.
 */
namespace VelreNex
{
    public enum OCBRepFill_TypeOfContact
    {
        BRepFill_NoContact = 0,
        BRepFill_Contact = 1,
        BRepFill_ContactOnBorder = 2,
    }
}
