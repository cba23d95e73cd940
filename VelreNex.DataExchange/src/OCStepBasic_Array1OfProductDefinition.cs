/*
 * Gives managed code a disposable wrapper around a raw StepBasic_Array1OfProductDefinition
 * pointer. The constructors store the pointer and an ownership flag. Both Dispose() and the
 * finalizer go through Dispose(bool), which calls __OCCleanUp__.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
	public partial class OCStepBasic_Array1OfProductDefinition : IDisposable
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCStepBasic_Array1OfProductDefinition(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}

		/// <summary>
		/// Stores the pointer unchanged and copies isOwner into _isOwner.
		/// </summary>
		public unsafe OCStepBasic_Array1OfProductDefinition(void* handle, bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCStepBasic_Array1OfProductDefinition(OCDummy dummy)
		{
			this.NativeHandle = (void*)0;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe StepBasic_Array1OfProductDefinition* GetHandle()
		{
			// No validation is done here: the cast returns whatever NativeHandle holds, including
			// null.
			var tmp = (StepBasic_Array1OfProductDefinition*)this.NativeHandle;
			return tmp;
		}

		~OCStepBasic_Array1OfProductDefinition()
		{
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
			// disposing is true when called from Dispose() and false when called from the
			// finalizer; both branches reach __OCCleanUp__.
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
			// Keeps the finalizer from repeating __OCCleanUp__ after an explicit Dispose.
			System.GC.SuppressFinalize(this);
		}
	}
}
