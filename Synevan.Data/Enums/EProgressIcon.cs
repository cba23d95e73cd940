/*
 * ToProgressIcon maps severities to Information, Warning or Error; EError aliases Error (1).
 */
namespace Synevan.Data
{
    public enum EProgressIcon
    {
        Warning,
        Error,
        Exclam,
        Verbose,
        Information,
        Cross,
        Critical,
        EError = Error
    }
}
