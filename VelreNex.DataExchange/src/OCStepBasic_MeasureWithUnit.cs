/*
 * Wraps a native Handle_StepBasic_MeasureWithUnit as an OCMMgt_TShared.
 * OCStepBasic_LengthMeasureWithUnit derives from it through its OCDummy constructor. Each pointer
 * constructor gets a block from Module1.cwns, copies the long at handle into it, and calls
 * Module1.cwnp. It stores the block as NativeHandle, or null if cwns gave null. On any throw the
 * base part is disposed and the exception rethrown.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe class OCStepBasic_MeasureWithUnit : OCMMgt_TShared
	{
		public OCStepBasic_MeasureWithUnit(void* handle) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					// The block is cast straight to the handle type. The only thing later written
					// into it is one long.
					var _t = (Handle_StepBasic_MeasureWithUnit*) Module1.cwns(8ul);
					try
					{
						if (_t != null)
						{
							*((long*)_t) = *((long*)handle);
							Module1.cwnp((Handle_Standard_Transient*)_t);
							_cacheA = _t;
						}
						else
						{
							_cacheA = null;
						}
					}
					catch
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), _t); throw;
					}
				};
				// Set only after the inner block finishes without throwing, so a failed copy never
				// leaves a half-built pointer here.
				NativeHandle = _cacheA;
				_isOwner = true;
			}
			catch { base.Dispose(true); throw; }
		}
		public OCStepBasic_MeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					var _t = (Handle_StepBasic_MeasureWithUnit*) Module1.cwns(8ul);
					try
					{
						if (_t != null)
						{
							*((long*)_t) = *((long*)handle);
							Module1.cwnp((Handle_Standard_Transient*)_t);
							_cacheA = _t;
						}
						else
						{
							_cacheA = null;
						}
					}
					catch
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), _t); throw;
					}
				};
				NativeHandle = _cacheA;
				_isOwner = isOwner;
			}
			catch { base.Dispose(true); throw; }
		}
		/// <summary>
		/// Sets NativeHandle to null and leaves _isOwner untouched, and the derived length class
		/// relies on this when it builds its base.
		/// </summary>
		public OCStepBasic_MeasureWithUnit(OCDummy dummy) : base(dummy)
		{
			try
			{
				NativeHandle = null;
			}
			catch { base.Dispose(true); throw; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Handle_StepBasic_MeasureWithUnit* GetHandle()
		{
			global::Handle_StepBasic_MeasureWithUnit* __result0;
			// The cast does no check, so a null NativeHandle comes back as a null typed pointer.
			__result0 = ((global::Handle_StepBasic_MeasureWithUnit*) NativeHandle);
			return __result0;
		}
	}
}
