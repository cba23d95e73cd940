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
	/// Class OCIFSelect_AppliedModifiers.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCMMgt_TShared"/>.</remarks>
	public class OCIFSelect_AppliedModifiers : VelreNex.OCMMgt_TShared
	{


		/// <summary>
		/// Initializes a new instance of the OCIFSelect_AppliedModifiers class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_AppliedModifiers(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// Stays true while the handle is being copied. If anything in the try throws, the
			// finally below runs base.Dispose(true), so the half-built wrapper releases what the
			// base holds.
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// The result of cwns is checked for null below. With null, the wrapper ends up with a null
// NativeHandle rather than throwing.
global::Handle_IFSelect_AppliedModifiers* newHandle = (global::Handle_IFSelect_AppliedModifiers*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_AppliedModifiers* copiedHandle;
// handleCopied is set only after the copy and the cwnp call both return, so the finally hands
// newHandle to avnj only when that step threw.
try
{
// When the slot exists, handle is read without a check, so it must point to a readable 8-byte
// handle.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp gets the new slot, not the caller's handle, so the caller's handle keeps its own 8 bytes
// untouched.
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
// GetHandle returns this wrapper's own slot, not the caller's pointer.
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
		/// Initializes a new instance of the OCIFSelect_AppliedModifiers class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_AppliedModifiers(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_IFSelect_AppliedModifiers* newHandle = (global::Handle_IFSelect_AppliedModifiers*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_AppliedModifiers* copiedHandle;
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
// This is the only step that differs from the one-argument constructor. The copy is made whatever
// isOwner says.
_isOwner = isOwner;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_AppliedModifiers class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCIFSelect_AppliedModifiers(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// No slot is made here. GetHandle returns null until NativeHandle is assigned.
NativeHandle = (Handle_IFSelect_AppliedModifiers*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_IFSelect_AppliedModifiers</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_IFSelect_AppliedModifiers* GetHandle()
		{
			global::Handle_IFSelect_AppliedModifiers* __retInstance = (Handle_IFSelect_AppliedModifiers*)NativeHandle;
			return __retInstance;
		}

	}
}
