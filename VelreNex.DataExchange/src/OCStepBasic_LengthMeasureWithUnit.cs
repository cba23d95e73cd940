/*
 * Wraps a native Handle_StepBasic_LengthMeasureWithUnit and derives from
 * OCStepBasic_MeasureWithUnit. The pointer constructors build the base through its OCDummy
 * constructor, which only sets NativeHandle to null. They then fill NativeHandle with a new block
 * holding a copy of the long at handle. A failure at any step disposes the base part and rethrows.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe class OCStepBasic_LengthMeasureWithUnit : OCStepBasic_MeasureWithUnit
	{
		/// <summary>
		/// handle is read, not stored, so the caller still holds its own pointer.
		/// </summary>
		public OCStepBasic_LengthMeasureWithUnit(void* handle) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					var _t = (Handle_StepBasic_LengthMeasureWithUnit*) Module1.cwns(8ul);
					try
					{
						if (_t != null)
						{
							*((long*)_t) = *((long*)handle);
							// cwnp gets the new block only after the copy has filled it.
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
				_isOwner = true;
			}
			catch { base.Dispose(true); throw; }
		}
		public OCStepBasic_LengthMeasureWithUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					var _t = (Handle_StepBasic_LengthMeasureWithUnit*) Module1.cwns(8ul);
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
		public OCStepBasic_LengthMeasureWithUnit(OCDummy dummy) : base(dummy)
		{
			try
			{
				NativeHandle = null;
			}
			catch { base.Dispose(true); throw; }
		}
		/// <summary>
		/// This GetHandle hides the one in OCStepBasic_MeasureWithUnit. Through a base-typed
		/// reference the base version runs, and both cast the same NativeHandle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Handle_StepBasic_LengthMeasureWithUnit* GetHandle()
		{
			global::Handle_StepBasic_LengthMeasureWithUnit* __result0;
			__result0 = ((global::Handle_StepBasic_LengthMeasureWithUnit*) NativeHandle);
			return __result0;
		}
	}
}
