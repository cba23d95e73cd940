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
	/// Class OCIFSelect_ContextModif.
	/// </summary>
	public partial class OCIFSelect_ContextModif : global::System.IDisposable
	{
		/// <summary>
		/// Pointer to unmanaged object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Determines whether the underlying unmanaged memory is freed on disposal.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCIFSelect_ContextModif._isOwner; the built copy is in OCIFSelect_ContextModif.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_ContextModif class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_ContextModif(void* handle)
		{
// Stored as given, with no copy, so the wrapper and the caller refer to the same native object. A
// null handle is kept.
this.NativeHandle = (void*)handle;
// The one-argument form always marks the wrapper as owner. Use the two-argument form when the
// caller keeps ownership.
this._isOwner = true;
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_ContextModif class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCIFSelect_ContextModif(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		{
// No copy is made. Only the ownership flag comes from the caller.
this.NativeHandle = (void*)handle;
this._isOwner = isOwner;
		}

		/// <summary>
		/// Initializes a new instance of the OCIFSelect_ContextModif class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCIFSelect_ContextModif(global::VelreNex.OCDummy dummy)
		{

// Starts with a null pointer. GetHandle returns null until NativeHandle is set.
NativeHandle = (IFSelect_ContextModif*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a IFSelect_ContextModif</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::IFSelect_ContextModif* GetHandle()
		{
			// NativeHandle is returned unchecked, so null comes back for a dummy-built wrapper.
			global::IFSelect_ContextModif* __retInstance = (IFSelect_ContextModif*)NativeHandle;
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
		/// Either branch runs __OCCleanUp__, so disposeOwnerships makes no difference to what this
		/// class does on disposal.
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
