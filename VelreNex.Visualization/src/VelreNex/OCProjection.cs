namespace VelreNex
{
    /// <summary>
    /// The projection of a camera, values as on the native side; OCProjection_Perspective is an
    /// alias with the same value.
    /// </summary>
    public enum OCProjection
    {
        Projection_Orthographic = 0,
        Projection_Perspective = 1,
        OCProjection_Perspective = Projection_Perspective,
    }
}
