/*
 * Wraps a native Handle_StepBasic_HArray1OfOrganization on OCMMgt_TShared. Rather than holding the
 * caller's pointer, each pointer constructor allocates a separate 8-byte handle slot and copies
 * the caller's handle value into it. It then raises the reference through that slot and keeps the
 * slot in NativeHandle. The OCDummy path sets NativeHandle to null, and GetHandle reinterprets
 * whatever NativeHandle holds.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_HArray1OfOrganization : OCMMgt_TShared
	{
		public unsafe OCStepBasic_HArray1OfOrganization(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfOrganization* tmp;
				{
					// Example: when this yields null, tmp becomes 0, the finally block has nothing
					// to delete, and NativeHandle ends up null.
					Handle_StepBasic_HArray1OfOrganization* tmp1 = (Handle_StepBasic_HArray1OfOrganization*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_HArray1OfOrganization*)handle;
									*(Handle_StepBasic_HArray1OfOrganization*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_HArray1OfOrganization*)0;
							}
						}
						var tmp5 = tmp;
						// Clearing the temporary before the finally block runs transfers the slot
						// to NativeHandle and keeps DeleteHandle from freeing it.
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
				// Any exception from the copy sequence runs base Dispose(true) and is then
				// rethrown as is.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_HArray1OfOrganization(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfOrganization* tmp;
				{
					Handle_StepBasic_HArray1OfOrganization* tmp1 = (Handle_StepBasic_HArray1OfOrganization*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_HArray1OfOrganization*)handle;
									*(Handle_StepBasic_HArray1OfOrganization*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_HArray1OfOrganization*)0;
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
				// The only difference from the constructor above is that the ownership flag comes
				// from isOwner.
				this._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_HArray1OfOrganization(OCDummy dummy)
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
		public unsafe Handle_StepBasic_HArray1OfOrganization* GetHandle()
		{
			var tmp = (Handle_StepBasic_HArray1OfOrganization*)this.NativeHandle;
			return tmp;
		}
	}
}
