/*
 * Wraps a native Hatch_Line pointer in an IDisposable class. The constructors take the pointer as
 * is, and GetHandle casts it back to Hatch_Line*. All disposal paths call __OCCleanUp__, and
 * Dispose() adds GC.SuppressFinalize.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCHatch_Line : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		
		protected bool _isOwner;

		#region Constructors
		public unsafe OCHatch_Line(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}
		
		public unsafe OCHatch_Line(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		/// <summary>
		/// Takes no handle, so NativeHandle is null and _isOwner keeps its default of false.
		/// </summary>
		public unsafe OCHatch_Line(OCDummy dummy)
		{
			NativeHandle = null;
		}
		#endregion
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Hatch_Line* GetHandle()
		{
			return (global::Hatch_Line*) NativeHandle;
		}
		
		private void DestroyNative()
		{
			__OCCleanUp__();
		}
		
		private void FinalizeNative()
		{
			__OCCleanUp__();
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool A_0)
		{
			if (A_0)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
