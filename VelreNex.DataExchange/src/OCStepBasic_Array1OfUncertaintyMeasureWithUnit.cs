/*
 * Wraps a raw StepBasic_Array1OfUncertaintyMeasureWithUnit pointer so managed code can dispose of
 * it. The pointer is stored exactly as passed, alongside a flag telling whether the wrapper owns
 * it. Dispose() and the finalizer both reach __OCCleanUp__ through Dispose(bool).
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;



namespace VelreNex
{
	public partial class OCStepBasic_Array1OfUncertaintyMeasureWithUnit : IDisposable
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Set true by the pointer-only constructor, taken from the argument by the two-argument
		/// constructor, and left false by the OCDummy constructor.
		/// </summary>
		protected bool _isOwner;

		public unsafe OCStepBasic_Array1OfUncertaintyMeasureWithUnit(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}

		public unsafe OCStepBasic_Array1OfUncertaintyMeasureWithUnit(void* handle, bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		public unsafe OCStepBasic_Array1OfUncertaintyMeasureWithUnit(OCDummy dummy)
		{
			// No native object is attached here, so GetHandle on this instance returns null.
			this.NativeHandle = (void*)0;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe StepBasic_Array1OfUncertaintyMeasureWithUnit* GetHandle()
		{
			var tmp = (StepBasic_Array1OfUncertaintyMeasureWithUnit*)this.NativeHandle;
			return tmp;
		}

		~OCStepBasic_Array1OfUncertaintyMeasureWithUnit()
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
			// Removes the object from finalization once cleanup has already run.
			System.GC.SuppressFinalize(this);
		}
	}
}
