/*
 * Holds codes 0 to 3 led by BRepBuilderAPI_ShellDone, which is also the default value of the type.
 */
namespace VelreNex
{
    public enum OCBRepBuilderAPI_ShellError
    {
        BRepBuilderAPI_ShellDone = 0,
        BRepBuilderAPI_EmptyShell = 1,
        BRepBuilderAPI_DisconnectedShell = 2,
        BRepBuilderAPI_ShellParametersOutOfRange = 3,
    }
}
