namespace SolviVia.GUI.Views
{
    /// <summary>
    /// A small window that floats beside the viewer (trihedron, inline toolbar).
    /// </summary>
    public interface IParaWindow
    {
    }
}
