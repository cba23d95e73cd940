/*
 * Wraps a native TDataStd_ChildNodeIterator pointer behind IDisposable. Its constructors store the
 * given pointer directly, with no copy, and every release path here (__DeleteObject__, __Release__
 * and Dispose) ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCTDataStd_ChildNodeIterator : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		
		public unsafe OCTDataStd_ChildNodeIterator (void* handle) 
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCTDataStd_ChildNodeIterator (void* handle, bool isOwner) 
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}


		public unsafe OCTDataStd_ChildNodeIterator (OCDummy dummy)
		{
			NativeHandle = null;
		}
		///<summary>Provides access to pointer of native open cascade object</summary> 
		[EditorBrowsable(EditorBrowsableState.Never)] 
		public unsafe TDataStd_ChildNodeIterator* GetHandle()
		{
			TDataStd_ChildNodeIterator* pointer = (TDataStd_ChildNodeIterator*)this.NativeHandle;
			return pointer;
		}

		private void __DeleteObject__()
		{
			__OCCleanUp__();
		}

		private void __Release__()
		{
			__OCCleanUp__();
		}

     	[HandleProcessCorruptedStateExceptions] 
		protected virtual void Dispose(bool disposing)
		{
			// Both branches make the same call, so cleanup does not depend on the disposing flag.
			if (disposing)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}
	 
		public void Dispose()
		{
			Dispose(true);
			// Called after cleanup so the runtime does not also finalize an object that is already
			// disposed.
			GC.SuppressFinalize(this);	
		}	
	}
}
