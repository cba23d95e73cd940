// Stand-in for the native side of VelreNex (no kernel behind it): the handle copy members that part
// 015's wrappers call on native handle structs. They copy nothing and return null.
public unsafe partial struct Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString
{
    public Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString* Copy(Handle_Resource_DataMapNodeOfDataMapOfAsciiStringExtendedString other) { return default; }
}

public unsafe partial struct Handle_Resource_NoSuchResource
{
    public Handle_Resource_NoSuchResource* Copy(Handle_Resource_NoSuchResource other) { return default; }
}

public unsafe partial struct Handle_Standard_NoSuchObject
{
    public Handle_Standard_NoSuchObject* Copy(Handle_Standard_NoSuchObject other) { return default; }
}
