namespace Synevan.Data
{
    /// <summary>
    /// A material parameter given as a function of its dependencies; the property grid edits it
    /// with its own editor
    /// </summary>
    public class FunctionParameter : MaterialParameter
    {
    }
}
