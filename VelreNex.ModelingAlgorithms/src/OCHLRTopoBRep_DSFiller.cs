/*
 * Wraps a native HLRTopoBRep_DSFiller pointer for .NET code. The pointer is stored untyped in
 * NativeHandle and handed back typed through GetHandle. Disposal, whether explicit or by
 * finalizer, goes through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCHLRTopoBRep_DSFiller : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set by the handle constructors; the dummy constructor leaves it at its default, false.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCHLRTopoBRep_DSFiller(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCHLRTopoBRep_DSFiller(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Produces a wrapper with no native object, so GetHandle then returns null.
		/// </summary>
		public unsafe OCHLRTopoBRep_DSFiller(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HLRTopoBRep_DSFiller* GetHandle()
		{
			global::HLRTopoBRep_DSFiller* result = (global::HLRTopoBRep_DSFiller*)NativeHandle;
			return result;
		}

		~OCHLRTopoBRep_DSFiller()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		/// <summary>
		/// Suppressing finalization after cleanup keeps the finalizer from running __OCCleanUp__
		/// again.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
