namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Wraps a native handle to a document storage driver, copying the 8-byte handle into its own
	/// allocation.
	/// </summary>
	public class OCMDocStd_DocumentStorageDriver : OCPCDM_StorageDriver
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCMDocStd_DocumentStorageDriver(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// Allocates the handle copy; on allocation failure NativeHandle becomes null
				// instead of an exception.
				global::Handle_MDocStd_DocumentStorageDriver* native = (global::Handle_MDocStd_DocumentStorageDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_DocumentStorageDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						// Registers the copied handle as a further reference before it becomes the
						// wrapper's handle.
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_DocumentStorageDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					// Frees the partly built copy if assignment throws, then rethrows.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				// This overload always owns the copy and releases it on disposal.
				_isOwner = true;
			}
			catch
			{
				// Disposes partial state before rethrowing so nothing native is left behind.
				Dispose(true);
				throw;
			}
		}

		/// <Summary>
		/// implements a constructor from an existing pointer<br/>
		/// using the handle to a existing instance.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		/// <param name='isOwner'>
		/// is set to true, if the instance should dispose the native resources after their use, otherwise it is set to false.
		/// </param>
		public unsafe OCMDocStd_DocumentStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				global::Handle_MDocStd_DocumentStorageDriver* native = (global::Handle_MDocStd_DocumentStorageDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_DocumentStorageDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_DocumentStorageDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				// With isOwner false the caller keeps responsibility for releasing the handle.
				_isOwner = isOwner;
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}


		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCMDocStd_DocumentStorageDriver(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// Leaves the wrapper without a native object; a derived constructor is expected to
				// assign one.
				NativeHandle = ((void*)(0L));
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}

		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_MDocStd_DocumentStorageDriver* GetHandle()
		{
			global::Handle_MDocStd_DocumentStorageDriver* retVal = (global::Handle_MDocStd_DocumentStorageDriver*)this.NativeHandle;
			return retVal;
		}
	}
}
