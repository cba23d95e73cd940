// Stand-in for the native side of VelreNex (no kernel behind it): the native structs shared by all
// VelreNex parts whose fields or members the wrappers read. No reference counting is done here.
public unsafe partial struct Handle_Standard_Transient
{
    public Standard_Transient* @object;

    public void BeginScope() { }

    public void EndScope() { }

    public void IncrementRefCounter() { }
}

public partial struct Standard_Transient { }
