/*
 * Wraps a native Handle_StepBasic_DigitalDocument as a subclass of OCStepBasic_Document. The
 * pointer constructors do not keep the caller's pointer. Instead they allocate their own 8-byte
 * slot via Module1.AllocateHandle, copy the caller's handle value into it, call
 * IncrementHandleReference on the copy, and then store the slot as NativeHandle. The OCDummy
 * constructor skips all of this and leaves NativeHandle null.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_DigitalDocument : OCStepBasic_Document
	{
		public unsafe OCStepBasic_DigitalDocument(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DigitalDocument* tmp;
				{
					// Example: a null result makes tmp 0, so NativeHandle is null while _isOwner
					// is still set true.
					Handle_StepBasic_DigitalDocument* tmp1 = (Handle_StepBasic_DigitalDocument*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_DigitalDocument*)handle;
									*(Handle_StepBasic_DigitalDocument*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_DigitalDocument*)0;
							}
						}
						var tmp5 = tmp;
						tmp1 = null;
						NativeHandle = (void*)tmp5;
					}
					finally
					{
						// tmp1 is non-null here only if the copy or the increment threw. In that
						// case the slot is deleted through Module1.DeleteHandle.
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
				// Base Dispose(true) runs, then the original exception is rethrown unchanged.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DigitalDocument(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DigitalDocument* tmp;
				{
					Handle_StepBasic_DigitalDocument* tmp1 = (Handle_StepBasic_DigitalDocument*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_DigitalDocument*)handle;
									*(Handle_StepBasic_DigitalDocument*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_DigitalDocument*)0;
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
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_DigitalDocument(OCDummy dummy)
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
		public unsafe Handle_StepBasic_DigitalDocument* GetHandle()
		{
			// Returns the wrapper's own allocated slot, not the pointer the constructor was given.
			var tmp = (Handle_StepBasic_DigitalDocument*)this.NativeHandle;
			return tmp;
		}
	}
}
