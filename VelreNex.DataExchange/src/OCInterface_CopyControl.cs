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
	/// Class OCInterface_CopyControl.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCMMgt_TShared"/>.</remarks>
	public class OCInterface_CopyControl : VelreNex.OCMMgt_TShared
	{


		/// <summary>
		/// Initializes a new instance of the OCInterface_CopyControl class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_CopyControl(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// Until this flag is cleared at the end of the try, any throw makes the finally run
			// base.Dispose(true).
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// cwns may give null. The wrapper is then built with a null NativeHandle rather than failing.
global::Handle_Interface_CopyControl* newHandle = (global::Handle_Interface_CopyControl*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_Interface_CopyControl* copiedHandle;
// handleCopied turns true only after the copy and cwnp return. On a throw the finally passes
// newHandle to avnj.
try
{
// handle is read whenever the slot exists, so it must point to a readable 8-byte handle.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp works on the new slot. The caller's handle is left untouched.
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
// The one-argument form always takes ownership. The two-argument form lets the caller choose.
_isOwner = true;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCInterface_CopyControl class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_CopyControl(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_Interface_CopyControl* newHandle = (global::Handle_Interface_CopyControl*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_Interface_CopyControl* copiedHandle;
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
		/// Initializes a new instance of the OCInterface_CopyControl class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCInterface_CopyControl(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// No slot is made. GetHandle returns null until NativeHandle is assigned.
NativeHandle = (Handle_Interface_CopyControl*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_Interface_CopyControl</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_Interface_CopyControl* GetHandle()
		{
			global::Handle_Interface_CopyControl* __retInstance = (Handle_Interface_CopyControl*)NativeHandle;
			return __retInstance;
		}

	}
}
