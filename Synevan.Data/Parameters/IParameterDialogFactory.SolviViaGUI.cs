namespace Synevan.Data.Parameters
{
    /// <summary>
    /// Makes the dialog that edits a material parameter (the program registers its own).
    /// </summary>
    public interface IParameterDialogFactory
    {
    }
}
