namespace SolviVia.GUI.ViewModels
{
    /// <summary>
    /// Shows a stage's results in the result viewer (one per stage).
    /// </summary>
    public interface IResultViewController
    {
    }
}
