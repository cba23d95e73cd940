/*
 * Holds a raw MgtBRep pointer and releases it through IDisposable. The constructors only record
 * the pointer and an ownership flag, GetHandle casts NativeHandle to MgtBRep*, and release goes
 * through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public partial class OCMgtBRep : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True from the pointer-only constructor, isOwner from the two-argument one, and false by
		/// default from the OCDummy one.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCMgtBRep(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCMgtBRep(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// Ignores the dummy; NativeHandle stays zero, so GetHandle returns a null pointer.
		/// </summary>
		public unsafe OCMgtBRep(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe MgtBRep* GetHandle()
		{
			MgtBRep* result = (MgtBRep*)((ulong)this.NativeHandle);
			return result;
		}
		private void OnDestroy()
		{
			this.__OCCleanUp__();
		}
		private void OnFinalize()
		{
			this.__OCCleanUp__();
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.__OCCleanUp__();
			}
			else
			{
				this.__OCCleanUp__();
			}
		}
		public void Dispose()
		{
			this.Dispose(disposing: true);
			// Runs after cleanup so the runtime skips finalizing this object.
			GC.SuppressFinalize(this);
		}
	}
}
