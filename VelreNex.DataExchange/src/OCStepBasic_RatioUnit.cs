/*
 * Wraps a native Handle_StepBasic_RatioUnit as a subclass of OCStepBasic_NamedUnit. A pointer
 * constructor calls the base with a null OCDummy, then places a copy of the caller's handle in a
 * new 8-byte slot from Module1.AllocateHandle. It increments the reference through that slot and
 * stores the slot as NativeHandle. On any throw it runs the base Dispose(true) and rethrows.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_RatioUnit : OCStepBasic_NamedUnit
	{
		public unsafe OCStepBasic_RatioUnit(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_RatioUnit* tmp;
				{
					Handle_StepBasic_RatioUnit* tmp1 = (Handle_StepBasic_RatioUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									// The handle value is copied, not the pointer, so the caller's
									// handle storage is not referenced afterwards.
									var tmp2 = *(Handle_StepBasic_RatioUnit*)handle;
									*(Handle_StepBasic_RatioUnit*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_RatioUnit*)0;
							}
						}
						var tmp5 = tmp;
						tmp1 = null;
						NativeHandle = (void*)tmp5;
					}
					finally
					{
						// Still non-null only when an exception left the slot unassigned; it is
						// then deleted during unwinding.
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

		public unsafe OCStepBasic_RatioUnit(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_RatioUnit* tmp;
				{
					Handle_StepBasic_RatioUnit* tmp1 = (Handle_StepBasic_RatioUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_RatioUnit*)handle;
									*(Handle_StepBasic_RatioUnit*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_RatioUnit*)0;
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
				// Set last, after the slot is stored. It comes from the argument here and is true
				// in the one-argument constructor.
				this._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_RatioUnit(OCDummy dummy)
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
		public unsafe Handle_StepBasic_RatioUnit* GetHandle()
		{
			var tmp = (Handle_StepBasic_RatioUnit*)this.NativeHandle;
			return tmp;
		}
	}
}
