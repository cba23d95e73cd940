namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Wraps a native handle to an XLink retrieval driver, holding a private 8-byte copy of that
	/// handle.
	/// </summary>
	public class OCMDocStd_XLinkRetrievalDriver : OCMDF_ARDriver
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCMDocStd_XLinkRetrievalDriver(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// The copy is allocated separately, so the caller may drop its own handle after
				// this returns.
				global::Handle_MDocStd_XLinkRetrievalDriver* native = (global::Handle_MDocStd_XLinkRetrievalDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_XLinkRetrievalDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						// Adds a reference for the copy; skipping this would leave two handles
						// sharing one count.
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_XLinkRetrievalDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					// Cleans up the allocated copy when an exception occurs before the wrapper
					// owns it.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				_isOwner = true;
			}
			catch
			{
				// Disposes any partial state and rethrows, so a failed construction holds no
				// native memory.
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
		public unsafe OCMDocStd_XLinkRetrievalDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				global::Handle_MDocStd_XLinkRetrievalDriver* native = (global::Handle_MDocStd_XLinkRetrievalDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_XLinkRetrievalDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_XLinkRetrievalDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				// Ownership follows the argument; false means disposal will not release the copy.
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
		public unsafe OCMDocStd_XLinkRetrievalDriver(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// No native object is attached here; the base and subclasses fill it in.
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
		public unsafe global::Handle_MDocStd_XLinkRetrievalDriver* GetHandle()
		{
			global::Handle_MDocStd_XLinkRetrievalDriver* retVal = (global::Handle_MDocStd_XLinkRetrievalDriver*)this.NativeHandle;
			return retVal;
		}
	}
}
