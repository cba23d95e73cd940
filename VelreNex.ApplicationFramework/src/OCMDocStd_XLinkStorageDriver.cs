namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Wraps a native handle to an XLink storage driver, keeping its own copy of the 8-byte handle.
	/// </summary>
	public class OCMDocStd_XLinkStorageDriver : OCMDF_ASDriver
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCMDocStd_XLinkStorageDriver(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// A null allocation is not an error here; it yields a wrapper with a null
				// NativeHandle.
				global::Handle_MDocStd_XLinkStorageDriver* native = (global::Handle_MDocStd_XLinkStorageDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_XLinkStorageDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						// The reference is taken on the copy before it is published through
						// NativeHandle.
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_XLinkStorageDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					// Destroys and frees the copy if anything fails before ownership is recorded.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				_isOwner = true;
			}
			catch
			{
				// Partial construction is disposed before the exception propagates.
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
		public unsafe OCMDocStd_XLinkStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				global::Handle_MDocStd_XLinkStorageDriver* native = (global::Handle_MDocStd_XLinkStorageDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_XLinkStorageDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_XLinkStorageDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				// Passing false leaves release of the native handle to the caller.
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
		public unsafe OCMDocStd_XLinkStorageDriver(OCDummy dummy)
			: base(dummy)
		{
			try
			{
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
		public unsafe global::Handle_MDocStd_XLinkStorageDriver* GetHandle()
		{
			global::Handle_MDocStd_XLinkStorageDriver* retVal = (global::Handle_MDocStd_XLinkStorageDriver*)this.NativeHandle;
			return retVal;
		}
	}
}
