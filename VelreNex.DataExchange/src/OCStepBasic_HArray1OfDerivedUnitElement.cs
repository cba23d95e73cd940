/*
 * Wraps a native Handle_StepBasic_HArray1OfDerivedUnitElement on top of OCMMgt_TShared. Building
 * from a pointer first runs the base dummy constructor. It then makes a private 8-byte copy of the
 * caller's handle through Module1, raises its reference via IncrementHandleReference, and stores
 * that copy as NativeHandle. The caller's pointer is read once and not kept. Any exception during
 * this runs the base Dispose(true) and is rethrown.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_HArray1OfDerivedUnitElement : OCMMgt_TShared
	{
		public unsafe OCStepBasic_HArray1OfDerivedUnitElement(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfDerivedUnitElement* tmp;
				{
					// The slot is allocated before the copy so the handle value lands in memory
					// this wrapper controls. A null slot leaves NativeHandle null.
					Handle_StepBasic_HArray1OfDerivedUnitElement* tmp1 = (Handle_StepBasic_HArray1OfDerivedUnitElement*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_HArray1OfDerivedUnitElement*)handle;
									*(Handle_StepBasic_HArray1OfDerivedUnitElement*)tmp1 = tmp2;
								}
								// Comes after the copy, so it acts on the slot now stored in this
								// wrapper rather than on the caller's.
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_HArray1OfDerivedUnitElement*)0;
							}
						}
						var tmp5 = tmp;
						// Once tmp1 is null, the finally block skips DeleteHandle and the slot
						// belongs to NativeHandle.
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

		public unsafe OCStepBasic_HArray1OfDerivedUnitElement(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_HArray1OfDerivedUnitElement* tmp;
				{
					Handle_StepBasic_HArray1OfDerivedUnitElement* tmp1 = (Handle_StepBasic_HArray1OfDerivedUnitElement*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_HArray1OfDerivedUnitElement*)handle;
									*(Handle_StepBasic_HArray1OfDerivedUnitElement*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_HArray1OfDerivedUnitElement*)0;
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
				// The two-argument constructor differs from the one above only at this line.
				this._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCStepBasic_HArray1OfDerivedUnitElement(OCDummy dummy)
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
		public unsafe Handle_StepBasic_HArray1OfDerivedUnitElement* GetHandle()
		{
			var tmp = (Handle_StepBasic_HArray1OfDerivedUnitElement*)this.NativeHandle;
			return tmp;
		}
	}
}
