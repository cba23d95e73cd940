/*
 * Holds a raw XmlMDataXtd pointer plus an ownership flag and exposes the pointer through
 * GetHandle. Every cleanup path shown, whether Dispose() or the private dispose and finalize
 * helpers, ends in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public partial class OCXmlMDataXtd : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCXmlMDataXtd(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCXmlMDataXtd(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves NativeHandle null and does not set _isOwner, which keeps its default of false.
		/// </summary>
		public unsafe OCXmlMDataXtd(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe XmlMDataXtd* GetHandle()
		{
			XmlMDataXtd* result = (XmlMDataXtd*)NativeHandle;
			return result;
		}

		private void __NativeDispose()
		{
			__OCCleanUp__();
		}

		private void __NativeFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// Both branches call __OCCleanUp__, whatever the value of A_0.
			if (A_0)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		/// <summary>
		/// Runs the cleanup, then tells the garbage collector not to finalize this object.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
