/*
 * Wraps a native Handle_StepBasic_TimeUnit as a subclass of OCStepBasic_NamedUnit. Both pointer
 * constructors copy the caller's handle into a fresh 8-byte slot obtained from Module1, increment
 * the reference through that slot, and keep it in NativeHandle, so the wrapper holds a separate
 * copy. The OCDummy constructor leaves NativeHandle null. Failures clean up through the base
 * Dispose(true) before rethrowing.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_TimeUnit : OCStepBasic_NamedUnit
	{
		public unsafe OCStepBasic_TimeUnit(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_TimeUnit* tmp;
				{
					Handle_StepBasic_TimeUnit* tmp1 = (Handle_StepBasic_TimeUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_TimeUnit*)handle;
									*(Handle_StepBasic_TimeUnit*)tmp1 = tmp2;
								}
								// Runs only when allocation succeeded; a null slot skips both the
								// copy and this increment.
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_TimeUnit*)0;
							}
						}
						var tmp5 = tmp;
						// This is the hand-off point: after it, the finally block will not delete
						// the slot.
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
				this._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_TimeUnit(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_TimeUnit* tmp;
				{
					Handle_StepBasic_TimeUnit* tmp1 = (Handle_StepBasic_TimeUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_TimeUnit*)handle;
									*(Handle_StepBasic_TimeUnit*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_TimeUnit*)0;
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
				// Two-argument variant: identical steps, with ownership taken from isOwner.
				this._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_TimeUnit(OCDummy dummy)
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
		public unsafe Handle_StepBasic_TimeUnit* GetHandle()
		{
			// Cast of NativeHandle; null for an instance built with OCDummy or after a failed
			// allocation.
			var tmp = (Handle_StepBasic_TimeUnit*)this.NativeHandle;
			return tmp;
		}
	}
}
