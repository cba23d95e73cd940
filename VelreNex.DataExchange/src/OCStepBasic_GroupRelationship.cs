/*
 * Wraps a native Handle_StepBasic_GroupRelationship for managed code. The two pointer constructors
 * copy the long at handle into a new block from Module1.cwns, pass that block to Module1.cwnp, and
 * keep the block, not handle, in NativeHandle. GetHandle returns that block typed.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public unsafe class OCStepBasic_GroupRelationship : OCMMgt_TShared
	{
		public OCStepBasic_GroupRelationship(void* handle) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					// If cwns returns null, NativeHandle ends up null while _isOwner is still set.
					var _t = (Handle_StepBasic_GroupRelationship*) Module1.cwns(8ul);
					try
					{
						// handle is read only when _t is not null, and then it must point to at
						// least 8 readable bytes.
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
						// If the copy or cwnp throws, _t is passed with avnj to this call and the
						// exception is rethrown, so NativeHandle never gets the block.
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), _t); throw;
					}
				};
				NativeHandle = _cacheA;
				_isOwner = true;
			}
			catch { base.Dispose(true); throw; }
		}
		public OCStepBasic_GroupRelationship(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				void* _cacheA;
				{
					var _t = (Handle_StepBasic_GroupRelationship*) Module1.cwns(8ul);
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
		/// Builds the base part from dummy and leaves NativeHandle null.
		/// </summary>
		public OCStepBasic_GroupRelationship(OCDummy dummy) : base(dummy)
		{
			try
			{
				NativeHandle = null;
			}
			catch { base.Dispose(true); throw; }
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Handle_StepBasic_GroupRelationship* GetHandle()
		{
			global::Handle_StepBasic_GroupRelationship* __result0;
			__result0 = ((global::Handle_StepBasic_GroupRelationship*) NativeHandle);
			return __result0;
		}
	}
}
