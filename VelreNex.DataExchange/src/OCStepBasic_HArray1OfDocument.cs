/*
 * Wraps a native Handle_StepBasic_HArray1OfDocument under OCMMgt_TShared. Both pointer
 * constructors copy the caller's handle into a newly allocated 8-byte slot, call
 * Module1.IncrementHandleReference on the slot, and store it in NativeHandle, so the wrapper never
 * points at the caller's memory. They differ only in how _isOwner is set. The OCDummy constructor
 * attaches nothing and leaves NativeHandle null.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_HArray1OfDocument : OCMMgt_TShared
	{
		public unsafe OCStepBasic_HArray1OfDocument(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfDocument* tmp;
				{
					Handle_StepBasic_HArray1OfDocument* tmp1 = (Handle_StepBasic_HArray1OfDocument*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									// handle is dereferenced without a null check, so it must
									// point to a valid handle value.
									var tmp2 = *(Handle_StepBasic_HArray1OfDocument*)handle;
									*(Handle_StepBasic_HArray1OfDocument*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_HArray1OfDocument*)0;
							}
						}
						var tmp5 = tmp;
						tmp1 = null;
						NativeHandle = (void*)tmp5;
					}
					finally
					{
						// Non-null here means an exception fired after allocation but before the
						// hand-off. The slot is then released by DeleteHandle via
						// ___CxxCallUnwindDelDtor.
						if (tmp1 != null)
						{
							Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), (void*)tmp1);
						}
					}
				}
				this._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_HArray1OfDocument(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfDocument* tmp;
				{
					Handle_StepBasic_HArray1OfDocument* tmp1 = (Handle_StepBasic_HArray1OfDocument*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_HArray1OfDocument*)handle;
									*(Handle_StepBasic_HArray1OfDocument*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_HArray1OfDocument*)0;
							}
						}
						var tmp5 = tmp;
						tmp1 = null;
						NativeHandle = (void*)tmp5;
					}
					finally
					{
						if (tmp1 != null)
						{
							Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.DeleteHandle), (void*)tmp1);
						}
					}
				}
				this._isOwner = isOwner;
			}
			catch
			{
				// Base cleanup runs first, then the original exception goes back to the caller.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_HArray1OfDocument(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				NativeHandle = (void*)0;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_HArray1OfDocument* GetHandle()
		{
			// Returns the wrapper's own slot, or null after a failed allocation or the dummy
			// constructor.
			var tmp = (Handle_StepBasic_HArray1OfDocument*)this.NativeHandle;
			return tmp;
		}
	}
}
