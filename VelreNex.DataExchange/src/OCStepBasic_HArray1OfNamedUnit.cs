/*
 * Wraps a native Handle_StepBasic_HArray1OfNamedUnit on OCMMgt_TShared. Each pointer constructor
 * allocates an 8-byte slot through Module1, copies the handle the caller points at into it,
 * increments the reference through the copy, and assigns the slot to NativeHandle. A temporary is
 * cleared at hand-off, so the finally block deletes the slot only on failure. Exceptions trigger
 * the base Dispose(true) and are rethrown.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_HArray1OfNamedUnit : OCMMgt_TShared
	{
		public unsafe OCStepBasic_HArray1OfNamedUnit(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfNamedUnit* tmp;
				{
					// tmp1 owns the slot until it is set to null below.
					Handle_StepBasic_HArray1OfNamedUnit* tmp1 = (Handle_StepBasic_HArray1OfNamedUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_HArray1OfNamedUnit*)handle;
									*(Handle_StepBasic_HArray1OfNamedUnit*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								// Allocation failure path: no copy, no increment, and NativeHandle
								// is stored as null.
								tmp = (Handle_StepBasic_HArray1OfNamedUnit*)0;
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
				// Assigned only after NativeHandle holds the slot, so a throw above never marks
				// the wrapper as owner.
				this._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_HArray1OfNamedUnit(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfNamedUnit* tmp;
				{
					Handle_StepBasic_HArray1OfNamedUnit* tmp1 = (Handle_StepBasic_HArray1OfNamedUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_HArray1OfNamedUnit*)handle;
									*(Handle_StepBasic_HArray1OfNamedUnit*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_HArray1OfNamedUnit*)0;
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

		public unsafe OCStepBasic_HArray1OfNamedUnit(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// No allocation happens here; the base constructor also received the dummy.
				NativeHandle = (void*)0;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_HArray1OfNamedUnit* GetHandle()
		{
			// Cast only; returns null for a wrapper built with OCDummy.
			var tmp = (Handle_StepBasic_HArray1OfNamedUnit*)this.NativeHandle;
			return tmp;
		}
	}
}
