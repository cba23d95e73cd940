/*
 * Keeps an unmanaged CDM_ListIteratorOfListOfReferences pointer for managed callers, who can
 * release it through Dispose or a using block. NativeHandle stores the address exactly as passed
 * in, GetHandle reinterprets it as the typed pointer, and Dispose(bool) calls __OCCleanUp__ on
 * both of its branches.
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
	public partial class OCCDM_ListIteratorOfListOfReferences : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Comes from the constructor: true when only a pointer is given, the isOwner argument
		/// otherwise, and false when the OCDummy form leaves it unset.
		/// </summary>
		protected bool _isOwner;
		public unsafe OCCDM_ListIteratorOfListOfReferences(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		public unsafe OCCDM_ListIteratorOfListOfReferences(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// Builds an empty wrapper: the dummy is ignored and NativeHandle is zero.
		/// </summary>
		public unsafe OCCDM_ListIteratorOfListOfReferences(OCDummy dummy)
		{
			NativeHandle = (void*)0L;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe CDM_ListIteratorOfListOfReferences* GetHandle()
		{
			CDM_ListIteratorOfListOfReferences* result = (CDM_ListIteratorOfListOfReferences*)((ulong)this.NativeHandle);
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
			// Stops the runtime from finalizing this object after the explicit cleanup above.
			GC.SuppressFinalize(this);
		}
	}
}
