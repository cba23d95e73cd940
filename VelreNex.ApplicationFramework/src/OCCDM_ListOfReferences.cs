/*
 * Wraps a native CDM_ListOfReferences pointer so managed code can hold it and release it with
 * Dispose. The constructors store the pointer and ownership flag, GetHandle casts NativeHandle to
 * the typed pointer, and release goes through __OCCleanUp__.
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
	public partial class OCCDM_ListOfReferences : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// True for the pointer-only constructor, the caller's choice for the two-argument
		/// constructor, and default false for the OCDummy constructor.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCCDM_ListOfReferences(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCCDM_ListOfReferences(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// Ignores the dummy and leaves NativeHandle zero, so GetHandle gives a null pointer.
		/// </summary>
		public unsafe OCCDM_ListOfReferences(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe CDM_ListOfReferences* GetHandle()
		{
			CDM_ListOfReferences* result = (CDM_ListOfReferences*)((ulong)this.NativeHandle);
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
			// Follows the explicit cleanup so the runtime does not also finalize this object.
			GC.SuppressFinalize(this);
		}
	}
}
