/*
 * Status codes returned by the read, transfer and write calls; OCIFSelect_RetDone is an alias of
 * IFSelect_RetDone, so both equal 1.
 */
namespace VelreNex
{
    public enum OCIFSelect_ReturnStatus
    {
        IFSelect_RetVoid = 0,
        IFSelect_RetDone = 1,
        IFSelect_RetError = 2,
        IFSelect_RetFail = 3,
        IFSelect_RetStop = 4,
        OCIFSelect_RetDone = IFSelect_RetDone,
    }
}
