using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
namespace VelreNex
{
	using global::System;
	using global::System.Runtime.InteropServices;

	/// <summary>
	/// Class OCIFSelect_BasicDumper.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCIFSelect_SessionDumper"/>.</remarks>
	public class OCIFSelect_BasicDumper : VelreNex.OCIFSelect_SessionDumper
	{


		/// <summary>
		/// Initializes a new instance of the OCIFSelect_BasicDumper class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_BasicDumper(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// The base is the session dumper built through its dummy path, which sets NativeHandle
			// to null. This constructor then replaces it with a fresh slot.
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// A null result from cwns is not treated as an error. The wrapper then holds a null NativeHandle.
global::Handle_IFSelect_BasicDumper* newHandle = (global::Handle_IFSelect_BasicDumper*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_BasicDumper* copiedHandle;
// If the copy or cwnp throws, handleCopied is still false and the finally gives newHandle to avnj.
try
{
// handle is read whenever the slot exists, so it must point to a readable 8-byte handle.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp is given the new slot, so the caller's handle is not the one it works on.
global::Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
copiedHandle = newHandle;
}
else
{
copiedHandle = null;
}
handleCopied = true;
}
finally
{
if(!handleCopied) global::Module1.avnj((void*)newHandle);
}
NativeHandle = (void*)copiedHandle;
_isOwner = true;
 // Clearing the flag last means base.Dispose(true) runs only when some earlier step threw.
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_BasicDumper class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_BasicDumper(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_IFSelect_BasicDumper* newHandle = (global::Handle_IFSelect_BasicDumper*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_BasicDumper* copiedHandle;
try
{
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
global::Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
copiedHandle = newHandle;
}
else
{
copiedHandle = null;
}
handleCopied = true;
}
finally
{
if(!handleCopied) global::Module1.avnj((void*)newHandle);
}
NativeHandle = (void*)copiedHandle;
// Ownership is the caller's choice here. The copy itself is made the same way in both
// constructors.
_isOwner = isOwner;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_BasicDumper class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCIFSelect_BasicDumper(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// Overwrites the null the base dummy constructor already set. GetHandle returns null until
// NativeHandle is assigned.
NativeHandle = (Handle_IFSelect_BasicDumper*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_IFSelect_BasicDumper</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_IFSelect_BasicDumper* GetHandle()
		{
			global::Handle_IFSelect_BasicDumper* __retInstance = (Handle_IFSelect_BasicDumper*)NativeHandle;
			return __retInstance;
		}

	}
}
