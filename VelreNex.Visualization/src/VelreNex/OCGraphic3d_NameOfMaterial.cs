namespace VelreNex
{
    /// <summary>
    /// The named materials; callers only pass values through.
    /// </summary>
    public enum OCGraphic3d_NameOfMaterial
    {
    }
}
