/*
 * Wraps a native Handle_StepBasic_DesignContext under the OCStepBasic_ProductDefinitionContext
 * hierarchy. Each pointer constructor first runs the base dummy constructor. It then allocates a
 * fresh 8-byte handle slot through Module1, copies the caller's handle value into it, increments
 * the reference through that copy, and stores the slot in NativeHandle. If any step fails, it runs
 * the base Dispose(true) and rethrows.
 */
using System.Diagnostics.CodeAnalysis;



namespace VelreNex
{
	public class OCStepBasic_DesignContext : OCStepBasic_ProductDefinitionContext
	{
		public unsafe OCStepBasic_DesignContext(void* handle)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DesignContext* tmp;
				{
					// If this returns null, the else branch sets tmp to 0 and NativeHandle ends up
					// null, with no exception thrown.
					Handle_StepBasic_DesignContext* tmp1 = (Handle_StepBasic_DesignContext*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									var tmp2 = *(Handle_StepBasic_DesignContext*)handle;
									*(Handle_StepBasic_DesignContext*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_DesignContext*)0;
							}
						}
						var tmp5 = tmp;
						// Nulling tmp1 hands the slot to NativeHandle. From here the finally block
						// no longer deletes it, so it only frees a slot when something threw
						// earlier.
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

		public unsafe OCStepBasic_DesignContext(void* handle, bool isOwner)
			: base((OCDummy)null)
		{
			try
			{
				Handle_StepBasic_DesignContext* tmp;
				{
					Handle_StepBasic_DesignContext* tmp1 = (Handle_StepBasic_DesignContext*)Module1.AllocateHandle(8ul);
					try
					{
						{
							if (tmp1 != null)
							{
								{
									// Same allocate, copy and increment sequence as the
									// constructor above; only _isOwner comes from the argument.
									var tmp2 = *(Handle_StepBasic_DesignContext*)handle;
									*(Handle_StepBasic_DesignContext*)tmp1 = tmp2;
								}
								Module1.IncrementHandleReference((Handle_Standard_Transient*)tmp1);
								tmp = tmp1;
							}
							else
							{
								tmp = (Handle_StepBasic_DesignContext*)0;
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

		public unsafe OCStepBasic_DesignContext(OCDummy dummy)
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
		public unsafe Handle_StepBasic_DesignContext* GetHandle()
		{
			var tmp = (Handle_StepBasic_DesignContext*)this.NativeHandle;
			return tmp;
		}
	}
}
