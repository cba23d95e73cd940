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
	/// Class OCIFSelect_SignatureList.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCMMgt_TShared"/>.</remarks>
	public class OCIFSelect_SignatureList : VelreNex.OCMMgt_TShared
	{


		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SignatureList class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_SignatureList(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// Stays true until the very end of the try. A throw anywhere before that makes the
			// finally call base.Dispose(true).
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// cwns can give null. Then copiedHandle is null and the wrapper is built without a handle rather
// than failing.
global::Handle_IFSelect_SignatureList* newHandle = (global::Handle_IFSelect_SignatureList*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_SignatureList* copiedHandle;
// handleCopied becomes true only after the byte copy and cwnp return. If either throws, newHandle
// goes to avnj in the finally.
try
{
// handle is dereferenced here with no check, so it must not be null.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp works on the new slot, not on the caller's handle.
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
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SignatureList class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_SignatureList(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_IFSelect_SignatureList* newHandle = (global::Handle_IFSelect_SignatureList*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_SignatureList* copiedHandle;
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
// Only this line differs from the one-argument constructor.
_isOwner = isOwner;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SignatureList class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCIFSelect_SignatureList(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// Leaves NativeHandle null. ModeSignOnly cannot be used on such a wrapper until a handle is
// assigned.
NativeHandle = (Handle_IFSelect_SignatureList*)0;
		}

		/// <summary>
		/// ModeSignOnly property
		/// </summary>
		/// <returns>Property ModeSignOnly.</returns>
		public unsafe global::System.Boolean ModeSignOnly
		{
			[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool ___retVal;
// Every access dereferences the handle twice, so the wrapper must hold a non-null handle, not one
// from the dummy constructor or a null cwns result.
global::Handle_IFSelect_SignatureList* __handle = GetHandle();
// The handle's first 8 bytes go to cwzt, and the result is read as an int that
// OCConverter.StandardBooleanToBoolean turns into a bool.
___retVal = OCConverter.StandardBooleanToBoolean((uint)(*((/*Standard_Boolean**/int*)global::Module1.cwzt(*(/*Handle_IFSelect_SignatureList**/long*)__handle))));
				return ___retVal;
			}
			// Writes 1 for true and 0 for false straight into native memory. Nothing is cached on
			// the managed side, so the getter sees the new value at once.
			[param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
global::Handle_IFSelect_SignatureList* __handle = GetHandle();
*((/*Standard_Boolean**/int*)global::Module1.cwzt(*(/*Handle_IFSelect_SignatureList**/long*)__handle)) = value ? 1 : 0;
			}
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_IFSelect_SignatureList</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_IFSelect_SignatureList* GetHandle()
		{
			// Derived wrappers, such as the check counter, reach ModeSignOnly through this same
			// cast of NativeHandle.
			global::Handle_IFSelect_SignatureList* __retInstance = (Handle_IFSelect_SignatureList*)NativeHandle;
			return __retInstance;
		}

	}
}
