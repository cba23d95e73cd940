namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	/// <summary>
	/// Wraps a native handle to a document retrieval driver; the wrapper keeps its own heap copy of
	/// the 8-byte handle, not the caller's.
	/// </summary>
	public class OCMDocStd_DocumentRetrievalDriver : OCPCDM_RetrievalDriver
	{
		/// <Summary>
		/// implements a constructor from an existing pointer.<br/>
		/// </summary>
		/// <param name='handle'>
		/// is the native pointer to use.
		/// </param>
		public unsafe OCMDocStd_DocumentRetrievalDriver(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				// Allocates 8 bytes for the new handle copy; a null result leaves NativeHandle
				// null rather than throwing.
				global::Handle_MDocStd_DocumentRetrievalDriver* native = (global::Handle_MDocStd_DocumentRetrievalDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_DocumentRetrievalDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						// Copying the raw pointer alone would not count as a new reference; this
						// call on the copy runs before the wrapper stores it.
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_DocumentRetrievalDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					// If storing the handle throws, the half-built copy is destroyed and freed
					// here so it does not leak.
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				// This overload always takes ownership, so disposal releases the copied handle.
				_isOwner = true;
			}
			catch
			{
				// Any failure disposes what was built so far before rethrowing, so a failed
				// constructor leaves no native allocation.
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
		public unsafe OCMDocStd_DocumentRetrievalDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				// Same copy step as the single-argument constructor; only the ownership flag
				// differs.
				global::Handle_MDocStd_DocumentRetrievalDriver* native = (global::Handle_MDocStd_DocumentRetrievalDriver*)(global::Module1.azgq(8UL));
				try
				{
					global::Handle_MDocStd_DocumentRetrievalDriver* returnValue;
					if (native != null)
					{
						*(long*)native = *(long*)handle;
						global::Module1.azgo((global::Handle_Standard_Transient*)native);
						returnValue = native;
					}
					else
					{
						returnValue = (global::Handle_MDocStd_DocumentRetrievalDriver*)(0L);
					}
					NativeHandle = ((void*)returnValue);
				}
				catch
				{
					global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.zsk), native);
					throw;
				}
				// With isOwner false, disposal leaves the native handle copy alone and the caller
				// stays responsible.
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
		public unsafe OCMDocStd_DocumentRetrievalDriver(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// The dummy constructor leaves no native object behind; a subclass must set
				// NativeHandle itself.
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
		public unsafe global::Handle_MDocStd_DocumentRetrievalDriver* GetHandle()
		{
			global::Handle_MDocStd_DocumentRetrievalDriver* retVal = (global::Handle_MDocStd_DocumentRetrievalDriver*)this.NativeHandle;
			return retVal;
		}
	}
}
