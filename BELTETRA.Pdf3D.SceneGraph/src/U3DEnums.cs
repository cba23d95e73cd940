/*
 * Declares the enumerations for model visibility, blending, light kinds and view projection.
 * Several members are aliases that share one underlying value, so either spelling compares equal.
 */
namespace BELTETRA.Pdf3D.SceneGraph
{
    public enum ModelVisibility
    {
        None,
        Front,
        Back,
        Both,
        /// <summary>
        /// The upper-case names and FrontAndBack reuse existing values, so NONE == None and
        /// FrontAndBack == Both.
        /// </summary>
        NONE = None,
        FRONT = Front,
        BACK = Back,
        BOTH = Both,
        FrontAndBack = Both
    }

    public enum BlendSourceType
    {
        ALPHA,
        CONSTANT
    }

    public enum BlendFunctionType
    {
        ADD,
        MULTIPLY,
        REPLACE,
        BLEND
    }

    public enum LightType : int
    {
        Ambient = 0,
        Directional = 1,
        Point = 2,
        Spot = 3,
        AMBIENT = Ambient,
        DIRECTIONAL = Directional,
        POINT = Point,
        SPOT = Spot
    }

    public enum ViewType : int
    {
        Perspective = 0,
        Ortho = 1,
        PERSPECTIVE = Perspective,
        Orthographic = Ortho
    }
}
