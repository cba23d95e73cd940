/*
 * Mirrors three native topology enumerations as int-backed C# enums; the extra names are aliases
 * that share a value, so for example OCTopAbs_ShapeEnum.Wire, OCTopAbs_WIRE and TopAbs_WIRE all
 * equal 5 and compare equal.
 */
namespace VelreNex
{
    public enum OCTopAbs_ShapeEnum
    {
        TopAbs_COMPOUND = 0,
        TopAbs_COMPSOLID = 1,
        TopAbs_SOLID = 2,
        TopAbs_SHELL = 3,
        TopAbs_FACE = 4,
        TopAbs_WIRE = 5,
        TopAbs_EDGE = 6,
        TopAbs_VERTEX = 7,
        /// <summary>
        /// Other wrappers pass these numbers straight to native calls as int, as OCTopExp.MapShapes
        /// does, and cast returned ints back, as ShapeType does.
        /// </summary>
        TopAbs_SHAPE = 8,
        OCTopAbs_COMPOUND = TopAbs_COMPOUND,
        OCTopAbs_SOLID = TopAbs_SOLID,
        OCTopAbs_SHELL = TopAbs_SHELL,
        OCTopAbs_FACE = TopAbs_FACE,
        OCTopAbs_WIRE = TopAbs_WIRE,
        OCTopAbs_EDGE = TopAbs_EDGE,
        OCTopAbs_VERTEX = TopAbs_VERTEX,
        OCTopAbs_SHAPE = TopAbs_SHAPE,
        SOLID = TopAbs_SOLID,
        FACE = TopAbs_FACE,
        SHAPE = TopAbs_SHAPE,
        Wire = TopAbs_WIRE,
        Edge = TopAbs_EDGE,
        Shape = TopAbs_SHAPE,
    }

    public enum OCTopAbs_Orientation
    {
        TopAbs_FORWARD = 0,
        TopAbs_REVERSED = 1,
        TopAbs_INTERNAL = 2,
        TopAbs_EXTERNAL = 3,
        OCTopAbs_FORWARD = TopAbs_FORWARD,
        OCTopAbs_REVERSED = TopAbs_REVERSED,
        OCTopAbs_INTERNAL = TopAbs_INTERNAL,
        FORWARD = TopAbs_FORWARD,
        REVERSED = TopAbs_REVERSED,
        INTERNAL = TopAbs_INTERNAL,
        Forward = TopAbs_FORWARD,
        Reversed = TopAbs_REVERSED,
        Internal = TopAbs_INTERNAL,
        External = TopAbs_EXTERNAL,
        __Forward = TopAbs_FORWARD,
        __Reversed = TopAbs_REVERSED,
        __Internal = TopAbs_INTERNAL,
    }

    public enum OCTopAbs_State
    {
        TopAbs_IN = 0,
        TopAbs_OUT = 1,
        TopAbs_ON = 2,
        /// <summary>
        /// TopAbs_OUT and TopAbs_UNKNOWN have no alias names; Enum.ToString on an aliased value may
        /// print any one of its names.
        /// </summary>
        TopAbs_UNKNOWN = 3,
        OCTopAbs_IN = TopAbs_IN,
        OCTopAbs_ON = TopAbs_ON,
        In = TopAbs_IN,
        On = TopAbs_ON,
    }
}
