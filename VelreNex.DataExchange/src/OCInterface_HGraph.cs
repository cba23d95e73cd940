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
	/// Class OCInterface_HGraph.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCMMgt_TShared"/>.</remarks>
	public class OCInterface_HGraph : VelreNex.OCMMgt_TShared
	{


		/// <summary>
		/// Initializes a new instance of the OCInterface_HGraph class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_HGraph(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// While this is true, any throw in the try makes the finally call base.Dispose(true),
			// so a partly built wrapper does not keep the base's state.
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// A null from cwns is not an error. The wrapper is then built with a null NativeHandle.
global::Handle_Interface_HGraph* newHandle = (global::Handle_Interface_HGraph*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_Interface_HGraph* copiedHandle;
// handleCopied is set only after the copy and cwnp both return. Otherwise the finally passes
// newHandle to avnj.
try
{
// When the slot exists, handle is read without a check, so it must point to a readable 8-byte
// handle.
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
		/// Initializes a new instance of the OCInterface_HGraph class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_HGraph(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_Interface_HGraph* newHandle = (global::Handle_Interface_HGraph*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_Interface_HGraph* copiedHandle;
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
		/// Initializes a new instance of the OCInterface_HGraph class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCInterface_HGraph(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// No slot is made. GetHandle returns null until NativeHandle is assigned.
NativeHandle = (Handle_Interface_HGraph*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_Interface_HGraph</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_Interface_HGraph* GetHandle()
		{
			global::Handle_Interface_HGraph* __retInstance = (Handle_Interface_HGraph*)NativeHandle;
			return __retInstance;
		}

	}
}
