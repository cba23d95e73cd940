using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Defines camera frustum type : orhographic or perspective.
/// The camera frustum is defined by three components - Location, Direction and Up Direction.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 8)]
public unsafe struct Handle_Graphic3d_Camera
{
    /// <summary>
    /// The whole handle is this one 64-bit value, which is why the wrappers allocate and copy
    /// exactly eight bytes.
    /// </summary>
    private long _value;
    /// <summary>
    /// Copies an handle.
    /// </summary>
    /// <remarks>
    /// Replaces the handle pointed by this with the handle passed in parameter.
    /// The unmanaged instance is kept alive until all handle referencing it are
    /// destroyed or copied.
    /// Destroying an handle referencing it decrements its target unmanaged instance counter.
    /// </remarks>
    [SpecialName]
    public static void __cpctor(Handle_Graphic3d_Camera* pthis, Handle_Graphic3d_Camera* other)
    {
        *(long*)pthis = *(long*)other;
        // A bit copy alone is not enough; wps must follow, as in every wrapper constructor.
        Module1.wps((Handle_Standard_Transient *)pthis);
    }

    /// <summary>
    /// Destroys an handle.
    /// </summary>
    /// <remarks>
    /// Decrements target unmanaged instance counter.
    /// The unmanaged instance is destroyed when this counter reaches zero.
    /// </remarks>
    [SpecialName]
    public static void __dtor(Handle_Graphic3d_Camera* pthis)
    {
        // Pairs with the wps in __cpctor, so each copy must be destroyed exactly once.
        Module1.wpt((Handle_Standard_Transient *)pthis);
    }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct TCollection_ExtendedString 
{
	/// <summary>
	/// StructLayout fixes the size at 16 bytes though only eight are named. Copying goes through
	/// Module1.wsn rather than a bit copy.
	/// </summary>
	private long _value;
	[SpecialName]
	public static void __cpctor(TCollection_ExtendedString* A_0,TCollection_ExtendedString* A_1)
	{
		Module1.wsn(A_0,A_1);
	}
	[SpecialName]
	public static void __dtor(TCollection_ExtendedString* A_0)
	{
		Module1.wso(A_0);
	}
}
