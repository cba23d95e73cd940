/*
 * Holds a raw native StepBasic_Array1OfProduct pointer together with an ownership flag. Dispose()
 * and the finalizer both reach Dispose(bool), which calls __OCCleanUp__ on either path.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
	public partial class OCStepBasic_Array1OfProduct : IDisposable
	{

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Ownership flag. The one-argument constructor sets it true, and the OCDummy constructor
		/// leaves it at the default false.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCStepBasic_Array1OfProduct(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}

		public unsafe OCStepBasic_Array1OfProduct(void* handle, bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCStepBasic_Array1OfProduct(OCDummy dummy)
		{
			this.NativeHandle = (void*)0;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe StepBasic_Array1OfProduct* GetHandle()
		{
			// Reinterprets the stored pointer without a null check, so a wrapper built with
			// OCDummy returns null.
			var tmp = (StepBasic_Array1OfProduct*)this.NativeHandle;
			return tmp;
		}

		~OCStepBasic_Array1OfProduct()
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
			// Called after Dispose(true) so that the finalizer does not run __OCCleanUp__ a second
			// time.
			System.GC.SuppressFinalize(this);
		}
	}
}
