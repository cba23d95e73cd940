/*
 * Wraps a raw native StepBasic_Array1OfProductContext pointer with a flag recording whether the
 * wrapper owns it. Explicit disposal and finalization share Dispose(bool), and both of its
 * branches end in __OCCleanUp__.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
	public partial class OCStepBasic_Array1OfProductContext : IDisposable
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		/// <summary>
		/// Takes the pointer as it is, with no copy or reference count, and marks the wrapper as
		/// owner.
		/// </summary>
		public unsafe OCStepBasic_Array1OfProductContext(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}

		public unsafe OCStepBasic_Array1OfProductContext(void* handle, bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		/// <summary>
		/// The dummy argument only selects this overload. NativeHandle becomes null and _isOwner
		/// stays false.
		/// </summary>
		public unsafe OCStepBasic_Array1OfProductContext(OCDummy dummy)
		{
			this.NativeHandle = (void*)0;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe StepBasic_Array1OfProductContext* GetHandle()
		{
			var tmp = (StepBasic_Array1OfProductContext*)this.NativeHandle;
			return tmp;
		}

		~OCStepBasic_Array1OfProductContext()
		{
			// Finalizer path: passes false to Dispose(bool), which still calls __OCCleanUp__.
			this.Dispose(false);
		}

		private void ___OCDELETE()
		{
			this.__OCCleanUp__();
		}

		private void ___OCFINALIZE()
		{
			this.__OCCleanUp__();
		}




		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				this.__OCCleanUp__();
			}
			else
			{
				try
				{
					this.__OCCleanUp__();
				}
				finally
				{
				}
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
