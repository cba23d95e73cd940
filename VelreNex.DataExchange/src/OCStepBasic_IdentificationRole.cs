/*
 * Gives managed code a wrapper over a native Handle_StepBasic_IdentificationRole. Each pointer
 * constructor takes a block from Module1.cwns, copies one long from handle into it, calls
 * Module1.cwnp on it, and stores the block in NativeHandle. The wrapper therefore keeps its own
 * block rather than the caller's pointer. If any step throws, base.Dispose(true) runs before the
 * exception leaves the constructor.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe class OCStepBasic_IdentificationRole : OCMMgt_TShared
	{
		public OCStepBasic_IdentificationRole(void* handle) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					// The 8 asked for equals the size of the single long written below.
					var _t = (Handle_StepBasic_IdentificationRole*) Module1.cwns(8ul);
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
				_isOwner = true;
			}
			catch { base.Dispose(true); throw; }
		}
		/// <summary>
		/// Follows the same steps as the one-argument form, except that _isOwner comes from the
		/// caller.
		/// </summary>
		public OCStepBasic_IdentificationRole(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					var _t = (Handle_StepBasic_IdentificationRole*) Module1.cwns(8ul);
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
		public OCStepBasic_IdentificationRole(OCDummy dummy) : base(dummy)
		{
			try
			{
				NativeHandle = null;
			}
			catch { base.Dispose(true); throw; }
		}
		/// <summary>
		/// Casts NativeHandle without a check, so the result is null for a dummy-built wrapper or
		/// when cwns returned null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Handle_StepBasic_IdentificationRole* GetHandle()
		{
			global::Handle_StepBasic_IdentificationRole* __result0;
			__result0 = ((global::Handle_StepBasic_IdentificationRole*) NativeHandle);
			return __result0;
		}
	}
}
