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
	/// Class OCMoniTool_SignText.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCMMgt_TShared"/>.</remarks>
	public class OCMoniTool_SignText : VelreNex.OCMMgt_TShared
	{


		/// <summary>
		/// Initializes a new instance of the OCMoniTool_SignText class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCMoniTool_SignText(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// A throw anywhere before the flag is cleared makes the finally run
			// base.Dispose(true), so a failed construction does not leave base state behind.
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// The null check below means a null from cwns gives a wrapper with a null NativeHandle, not an
// exception.
global::Handle_MoniTool_SignText* newHandle = (global::Handle_MoniTool_SignText*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_MoniTool_SignText* copiedHandle;
// handleCopied is set only once the copy and cwnp are done. On a throw the finally passes
// newHandle to avnj.
try
{
// When the slot exists, handle is read unconditionally and must point to a readable 8-byte handle.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp gets the new slot, so the caller's own handle is not the one touched.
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
// The one-argument form always takes ownership.
_isOwner = true;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCMoniTool_SignText class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCMoniTool_SignText(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_MoniTool_SignText* newHandle = (global::Handle_MoniTool_SignText*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_MoniTool_SignText* copiedHandle;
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
// The two-argument form differs from the one-argument form only here.
_isOwner = isOwner;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCMoniTool_SignText class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCMoniTool_SignText(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// No slot is made. GetHandle returns null until NativeHandle is assigned.
NativeHandle = (Handle_MoniTool_SignText*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_MoniTool_SignText</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_MoniTool_SignText* GetHandle()
		{
			global::Handle_MoniTool_SignText* __retInstance = (Handle_MoniTool_SignText*)NativeHandle;
			return __retInstance;
		}

	}
}
