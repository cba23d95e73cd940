/*
 * Five values from No (0) to Con (4); None is another name for No.
 */
namespace Synevan.Data
{
    public enum EEPBlowOut
    {
        No,
        Tension,
        Span,
        Linear,
        Con,
        None = No
    }
}
