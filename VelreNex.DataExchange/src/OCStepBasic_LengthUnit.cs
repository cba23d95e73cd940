/*
 * Wraps a native Handle_StepBasic_LengthUnit on top of OCStepBasic_NamedUnit, whose OCDummy
 * constructor is used so this class sets NativeHandle itself. The pointer constructors copy the
 * long at handle into a fresh block from Module1.cwns and call Module1.cwnp on it. They keep that
 * block and record ownership, disposing the base part if anything throws.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe class OCStepBasic_LengthUnit : OCStepBasic_NamedUnit
	{
		public OCStepBasic_LengthUnit(void* handle) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					// A null result skips the copy, so handle is never read in that case.
					var _t = (Handle_StepBasic_LengthUnit*) Module1.cwns(8ul);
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
						// Runs only for a throw inside the inner try. It hands _t to avnj through
						// this call, then lets the outer catch dispose the base.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), _t); throw;
					}
				};
				NativeHandle = _cacheA;
				_isOwner = true;
			}
			catch { base.Dispose(true); throw; }
		}
		public OCStepBasic_LengthUnit(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					var _t = (Handle_StepBasic_LengthUnit*) Module1.cwns(8ul);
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
				// Here ownership is the caller's choice, unlike the one-argument overload, which
				// always sets it to true.
				_isOwner = isOwner;
			}
			catch { base.Dispose(true); throw; }
		}
		public OCStepBasic_LengthUnit(OCDummy dummy) : base(dummy)
		{
			try
			{
				// A dummy-built wrapper holds no block, so GetHandle returns null.
				NativeHandle = null;
			}
			catch { base.Dispose(true); throw; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Handle_StepBasic_LengthUnit* GetHandle()
		{
			global::Handle_StepBasic_LengthUnit* __result0;
			__result0 = ((global::Handle_StepBasic_LengthUnit*) NativeHandle);
			return __result0;
		}
	}
}
