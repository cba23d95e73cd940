/*
 * Three values from Specific (0); Local is another name for Standard (1).
 */
namespace Synevan.Data
{
    public enum EResultLocation
    {
        Specific,
        Standard,
        ExternalFiles,
        Local = Standard
    }
}
