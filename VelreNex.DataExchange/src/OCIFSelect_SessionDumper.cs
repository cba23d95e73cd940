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
	/// Class OCIFSelect_SessionDumper.
	/// </summary>
	/// <remarks>Inherits base class <see cref="OCMMgt_TShared"/>.</remarks>
	public class OCIFSelect_SessionDumper : VelreNex.OCMMgt_TShared
	{


		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SessionDumper class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_SessionDumper(void* handle)
		: base((global::VelreNex.OCDummy)null)
		{
			// While this is true, a throw anywhere in the try makes the finally run
			// base.Dispose(true), so a wrapper that fails halfway does not keep what the base set
			// up.
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

// cwns may give null. That case is not an error: the wrapper is built with a null NativeHandle.
global::Handle_IFSelect_SessionDumper* newHandle = (global::Handle_IFSelect_SessionDumper*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_SessionDumper* copiedHandle;
// handleCopied turns true only once the byte copy and cwnp have returned. Otherwise the finally
// passes newHandle to avnj.
try
{
// The caller's handle is dereferenced whenever the slot is non-null, so handle must not be null.
if(newHandle != null)
{
*(long*)newHandle = *(long*)handle;
// cwnp works on the new slot. The caller's handle stays as it was.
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
// The one-argument form always marks the wrapper as owner. Use the two-argument form to choose.
_isOwner = true;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SessionDumper class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_SessionDumper(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		: base((global::VelreNex.OCDummy)null)
		{
			bool mustCallBaseDispose = false;
			try
			{
mustCallBaseDispose = true;

global::Handle_IFSelect_SessionDumper* newHandle = (global::Handle_IFSelect_SessionDumper*)global::Module1.cwns(8ul);
bool handleCopied = false;
global::Handle_IFSelect_SessionDumper* copiedHandle;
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
_isOwner = isOwner;
 mustCallBaseDispose = false;
}
finally
{
if(mustCallBaseDispose) base.Dispose(true);
}
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SessionDumper class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCIFSelect_SessionDumper(global::VelreNex.OCDummy dummy)
		: base(dummy)
		{

// The dummy path makes no copy and leaves NativeHandle null. Derived wrappers rely on this before
// setting their own slot.
NativeHandle = (Handle_IFSelect_SessionDumper*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Handle_IFSelect_SessionDumper</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Handle_IFSelect_SessionDumper* GetHandle()
		{
			global::Handle_IFSelect_SessionDumper* __retInstance = (Handle_IFSelect_SessionDumper*)NativeHandle;
			// No null check: a wrapper from the dummy constructor, or from a null cwns result,
			// returns null here.
			return __retInstance;
		}

	}
}
