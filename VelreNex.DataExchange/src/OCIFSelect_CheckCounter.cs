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
	/// Class OCIFSelect_CheckCounter.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCIFSelect_SignatureList"/>.</remarks>
	public class OCIFSelect_CheckCounter : VelreNex.OCIFSelect_SignatureList
	{


		/// <summary>
		/// Initializes a new instance of the OCIFSelect_CheckCounter class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_CheckCounter(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// The base is the signature list built through its dummy path, which sets NativeHandle
			// to null. This constructor then installs its own slot.
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// A null from cwns is accepted. The wrapper is then built with a null NativeHandle.
global::Handle_IFSelect_CheckCounter* newHandle = (global::Handle_IFSelect_CheckCounter*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_CheckCounter* copiedHandle;
// If the copy or cwnp throws, handleCopied is still false and the finally gives newHandle to avnj.
try
{
// handle is dereferenced without a check when the slot exists, so it must not be null.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp is given the new slot, not the caller's handle.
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
 // Clearing the flag last means base.Dispose(true) runs only after a throw.
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_CheckCounter class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_CheckCounter(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_IFSelect_CheckCounter* newHandle = (global::Handle_IFSelect_CheckCounter*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_CheckCounter* copiedHandle;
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
// Ownership comes from the caller. The copy is made the same way as in the one-argument form.
_isOwner = isOwner;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_CheckCounter class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCIFSelect_CheckCounter(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// Overwrites the null the signature list dummy constructor already set. The inherited ModeSignOnly
// needs a non-null handle, so it must not be used until one is assigned.
NativeHandle = (Handle_IFSelect_CheckCounter*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_IFSelect_CheckCounter</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_IFSelect_CheckCounter* GetHandle()
		{
			global::Handle_IFSelect_CheckCounter* __retInstance = (Handle_IFSelect_CheckCounter*)NativeHandle;
			return __retInstance;
		}

	}
}
