namespace SolviVia.Model.Interfaces
{
    /// <summary>
    /// The desktop program's session state, as registered with the service locator.
    /// </summary>
    public interface IAppContext
    {
    }
}
