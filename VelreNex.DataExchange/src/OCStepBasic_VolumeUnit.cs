/*
 * Wraps a native Handle_StepBasic_VolumeUnit beneath OCStepBasic_NamedUnit. Each pointer
 * constructor starts from the base dummy constructor, allocates an 8-byte slot, and copies the
 * caller's handle value into it. It then calls IncrementHandleReference on the slot and assigns it
 * to NativeHandle. A finally block deletes the slot if that sequence is interrupted. Errors run
 * the base Dispose(true) and rethrow.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_VolumeUnit : OCStepBasic_NamedUnit
	{
		public unsafe OCStepBasic_VolumeUnit(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_VolumeUnit* tmp;
				{
					// Example: a null slot sets tmp to 0, so NativeHandle is null and the
					// constructor still completes.
					Handle_StepBasic_VolumeUnit* tmp1 = (Handle_StepBasic_VolumeUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_VolumeUnit*)handle;
									*(Handle_StepBasic_VolumeUnit*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_VolumeUnit*)0;
							}
						}
						var tmp5 = tmp;
						// Clearing tmp1 here is what stops the finally block from deleting a slot
						// that NativeHandle now holds.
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
				// The partially built wrapper is disposed through the base before the same
				// exception continues.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_VolumeUnit(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_VolumeUnit* tmp;
				{
					Handle_StepBasic_VolumeUnit* tmp1 = (Handle_StepBasic_VolumeUnit*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_VolumeUnit*)handle;
									*(Handle_StepBasic_VolumeUnit*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_VolumeUnit*)0;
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

		public unsafe OCStepBasic_VolumeUnit(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// No slot is allocated; this instance wraps no native handle.
				NativeHandle = (void*)0;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_StepBasic_VolumeUnit* GetHandle()
		{
			var tmp = (Handle_StepBasic_VolumeUnit*)this.NativeHandle;
			return tmp;
		}
	}
}
