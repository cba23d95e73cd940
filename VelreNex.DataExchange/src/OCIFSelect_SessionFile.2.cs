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
	/// Class OCIFSelect_SessionFile.
	/// </summary>
	public partial class OCIFSelect_SessionFile : global::System.IDisposable
	{
		/// <summary>
		/// Pointer to unmanaged object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Determines whether the underlying unmanaged memory is freed on disposal.
		/// </summary>
		protected bool _isOwner;

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SessionFile class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_SessionFile(void* handle)
		{
// The pointer is stored as given, with no copy, so this wrapper and the caller refer to the same
// native object. A null handle stays null.
this.NativeHandle = (void*)handle;
// The one-argument form always marks the wrapper as owner. Use the two-argument form when the
// caller keeps ownership.
this._isOwner = true;
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SessionFile class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_SessionFile(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		{
// As above, no copy is made. Only the ownership flag comes from the caller.
this.NativeHandle = (void*)handle;
this._isOwner = isOwner;
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_SessionFile class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCIFSelect_SessionFile(global::VelreNex.OCDummy dummy)
		{

// Starts with a null pointer. GetHandle returns null until NativeHandle is set.
NativeHandle = (IFSelect_SessionFile*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a IFSelect_SessionFile</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::IFSelect_SessionFile* GetHandle()
		{
			// There is no null check, so callers get whatever NativeHandle holds, including null
			// from the dummy constructor.
			global::IFSelect_SessionFile* __retInstance = (IFSelect_SessionFile*)NativeHandle;
			return __retInstance;
		}

		private void DestructAll()
		{
__OCCleanUp__();

		}

		private void DoCleanupForNativeOrOwnerPointer()
		{
__OCCleanUp__();

		}

		/// <summary>
		/// Both branches reach __OCCleanUp__, so disposeOwnerships does not change what this class
		/// runs on disposal.
		/// </summary>
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute()]
        /// <summary>
        /// Releases the pointer to the unmanaged memory associated with this object.
        /// </summary>
        /// <param name="disposeOwnerships">Releases any ownership this object has had transferred to it if this parameter is true.</param>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposeOwnerships)
        {
            if (disposeOwnerships)
                DestructAll();
            else
                DoCleanupForNativeOrOwnerPointer();
        }

        #region IDisposable Members


        /// <summary>
        /// Releases the pointer to the unmanaged memory associated with this object.
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize comes after cleanup. If cleanup throws, that line is not reached
            // and the instance stays finalizable.
            Dispose(true);
			GC.SuppressFinalize(this);
        }
        #endregion IDisposable Members

	}
}
