namespace Synevan.Data
{
    /// <summary>
    /// Whether an analysis follows the state in time (transient) or looks at its end state only (terminal).
    /// </summary>
    public enum ETimeScope
    {
        Terminal,
        Transient
    }
}
