namespace Synevan.Data
{
    /// <summary>
    /// Names of material types the program treats specially.
    /// </summary>
    public static partial class Materials
    {
        public static class FASD
        {
            public const string TypeName = "FASD";
        }
    }
}
