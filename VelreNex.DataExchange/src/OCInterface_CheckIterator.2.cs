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
	/// Class OCInterface_CheckIterator.
	/// </summary>
	public partial class OCInterface_CheckIterator : global::System.IDisposable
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
		/// Initializes a new instance of the OCInterface_CheckIterator class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_CheckIterator(void* handle)
		{
// Stored as given, with no copy, so disposing this wrapper and using the caller's pointer act on
// the same native object. A null handle is kept.
this.NativeHandle = (void*)handle;
// The one-argument form always marks the wrapper as owner. Pass isOwner false when the caller
// keeps ownership.
this._isOwner = true;
		}

		/// <summary>
		/// Initializes a new instance of the OCInterface_CheckIterator class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_CheckIterator(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		{
// No copy here either. Only the ownership flag is taken from the caller.
this.NativeHandle = (void*)handle;
this._isOwner = isOwner;
		}

		/// <summary>
		/// Initializes a new instance of the OCInterface_CheckIterator class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCInterface_CheckIterator(global::VelreNex.OCDummy dummy)
		{

// Starts with a null pointer. GetHandle returns null until NativeHandle is set.
NativeHandle = (Interface_CheckIterator*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Interface_CheckIterator</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Interface_CheckIterator* GetHandle()
		{
			// Returns NativeHandle unchecked, null included.
			global::Interface_CheckIterator* __retInstance = (Interface_CheckIterator*)NativeHandle;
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
		/// Both branches end in __OCCleanUp__, so the value of disposeOwnerships does not change
		/// what runs here.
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
            // If Dispose(true) throws, SuppressFinalize is skipped and the instance stays
            // finalizable.
            Dispose(true);
			GC.SuppressFinalize(this);
        }
        #endregion IDisposable Members

	}
}
