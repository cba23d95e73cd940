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
	/// Class OCInterface_CopyTool.
	/// </summary>
	public partial class OCInterface_CopyTool : global::System.IDisposable
	{
		/// <summary>
		/// Pointer to unmanaged object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		/// <summary>
		/// Determines whether the underlying unmanaged memory is freed on disposal.
		/// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_CopyTool._isOwner; the built copy is in OCInterface_CopyTool.cs
		protected bool _isOwner;
#endif

		/// <summary>
		/// Initializes a new instance of the OCInterface_CopyTool class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_CopyTool(void* handle)
		{
// The pointer is kept as given, with no copy, so this wrapper and the caller share one native
// object. A null handle stays null.
this.NativeHandle = (void*)handle;
// The one-argument form always marks the wrapper as owner. Use the two-argument form when the
// caller keeps ownership.
this._isOwner = true;
		}

		/// <summary>
		/// Initializes a new instance of the OCInterface_CopyTool class.
		/// </summary>
		/// <param name="handle">Pointer to a unmanaged object.</param>
		/// <param name="isOwner">true - the memory associated with the object should be disposed, otherwise false</param>
		/// <remarks>A pointer to a unmanaged object can be acquired from any object that derieves from OCObject by using the <see cref="VelreNex.OCObject.GetHandle" /> method.</remarks>
		public unsafe OCInterface_CopyTool(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean isOwner)
		{
// No copy is made. Only the ownership flag differs from the one-argument form.
this.NativeHandle = (void*)handle;
this._isOwner = isOwner;
		}

		/// <summary>
		/// Initializes a new instance of the OCInterface_CopyTool class.
		/// </summary>
		/// <param name="dummy">Definition for dummy used to initialize pointer to unmanaged object.</param>
		public unsafe OCInterface_CopyTool(global::VelreNex.OCDummy dummy)
		{

// Starts with a null pointer. GetHandle returns null until NativeHandle is set.
NativeHandle = (Interface_CopyTool*)0;
		}

		/// <summary>
		/// Returns a pointer to the unmanaged object.
		/// </summary>
		/// <returns>A pointer to a Interface_CopyTool</returns>
		/// <remarks>
		/// This method is for internal members of the OCDotNet class library. The use of GetHandle by an application for any purpose other than using as a handle for another OCAF .NET call is unsupported.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::Interface_CopyTool* GetHandle()
		{
			// No null check: a wrapper built through the dummy constructor returns null.
			global::Interface_CopyTool* __retInstance = (Interface_CopyTool*)NativeHandle;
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
		/// Both branches call __OCCleanUp__, so disposeOwnerships does not change what is run on
		/// disposal.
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
            // SuppressFinalize follows cleanup. If cleanup throws, it is not reached and the
            // instance can still be finalized.
            Dispose(true);
			GC.SuppressFinalize(this);
        }
        #endregion IDisposable Members

	}
}
