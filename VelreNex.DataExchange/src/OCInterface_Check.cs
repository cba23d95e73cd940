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
	/// Class OCInterface_Check.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCMMgt_TShared"/>.</remarks>
	public class OCInterface_Check : VelreNex.OCMMgt_TShared
	{


		/// <summary>
		/// Initializes a new instance of the OCInterface_Check class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_Check(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// A throw before this flag is cleared makes the finally run base.Dispose(true), so a
			// failed constructor does not leave the base's state behind.
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// Null from cwns is allowed. The wrapper then holds a null NativeHandle instead of throwing.
global::Handle_Interface_Check* newHandle = (global::Handle_Interface_Check*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_Interface_Check* copiedHandle;
// handleCopied is set only after the copy and cwnp finish. If either throws, newHandle is handed
// to avnj.
try
{
// handle is dereferenced with no check when the slot exists, so it must not be null.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp gets the new slot, not the caller's handle.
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
// The one-argument form always marks the wrapper as owner.
_isOwner = true;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCInterface_Check class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_Check(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_Interface_Check* newHandle = (global::Handle_Interface_Check*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_Interface_Check* copiedHandle;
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
// Ownership is the caller's choice here. Everything else matches the one-argument form.
_isOwner = isOwner;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCInterface_Check class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCInterface_Check(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// The dummy path leaves NativeHandle null, and GetHandle returns null until it is set.
NativeHandle = (Handle_Interface_Check*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_Interface_Check</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_Interface_Check* GetHandle()
		{
			global::Handle_Interface_Check* __retInstance = (Handle_Interface_Check*)NativeHandle;
			return __retInstance;
		}

	}
}
