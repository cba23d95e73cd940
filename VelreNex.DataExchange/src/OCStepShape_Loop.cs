using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// NativeHandle holds an 8-byte handle block made by this wrapper, separate from the handle the
	/// caller passed in.
	/// </summary>
	public unsafe class OCStepShape_Loop:OCStepShape_TopologicalRepresentationItem
	{
		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// </summary>
		public unsafe OCStepShape_Loop(void *handle):base((OCDummy)null)
		{

				// base((OCDummy)null) selects the base overload that takes OCDummy; this body then
				// sets NativeHandle.
				bool __CtorSuccess__=false;
				try
				{
				// Precondition: handle is non-null with at least 8 readable bytes, because one
				// long is copied from it.
				global::Handle_StepShape_Loop* allocated=(global::Handle_StepShape_Loop*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_Loop* result;

				try
				{
				
					// If no block comes back, result is null and the wrapper stays empty instead
					// of throwing.
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						// Casting to Handle_Standard_Transient* lets the one cwnp routine take
						// this handle type too.
						global::Module1.cwnp((global::Handle_Standard_Transient *)allocated);
						result=allocated;
					}
					else
					{
						result=null;
					
					}
					completed=true;
				}
				finally
				{
					// This is only reached when the copy or cwnp threw; allocated then goes to
					// ___CxxCallUnwindDelDtor with avnj.
					if(!completed)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*,void>)&global::Module1.avnj,allocated);
					}
				
				}
				NativeHandle=result;
				_isOwner=true;
				__CtorSuccess__=true;
				}
				finally
				{
					// A constructor that throws hands no object back, so the base part is disposed
					// before the exception leaves.
					if(!__CtorSuccess__)
					{
						base.Dispose(true);
					}
				}
		}


		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// You may also control the ownership using the isOwner parameter
		/// </summary>
		public unsafe OCStepShape_Loop(void *handle,[MarshalAs(UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
		{

				bool __CtorSuccess__=false;
				try
				{
				global::Handle_StepShape_Loop* allocated=(global::Handle_StepShape_Loop*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_Loop* result;

				try
				{
				
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						global::Module1.cwnp((global::Handle_Standard_Transient *)allocated);
						result=allocated;
					}
					else
					{
						result=null;
					
					}
					completed=true;
				}
				finally
				{
					if(!completed)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*,void>)&global::Module1.avnj,allocated);
					}
				
				}
				NativeHandle=result;
				// Ownership comes from the caller's flag, unlike the one-argument overload, which
				// always sets it to true.
				_isOwner=isOwner;
				__CtorSuccess__=true;
				}
				finally
				{
					if(!__CtorSuccess__)
					{
						base.Dispose(true);
					}
				}
		}


		/// <summary>
		/// Construct an empty object
		/// </summary>
		public unsafe OCStepShape_Loop(OCDummy dummy):base(dummy)
		{
			bool __CtorSuccess__=false;
			try
			{
				// NativeHandle is a public field, so this wrapper stays empty until it is
				// assigned.
				NativeHandle=null;
				__CtorSuccess__=true;
			}
			finally
			{
				if(!__CtorSuccess__)
				{
					base.Dispose(true);
				}
			}
		}


		/// <summary>Retrieves the pointer to the native object and casts it to the correct type</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_StepShape_Loop*GetHandle()
		{			
			// This is a cast with no null check, so an empty wrapper yields null.
			global::Handle_StepShape_Loop *ret=(global::Handle_StepShape_Loop*)NativeHandle;
			return ret;
		}
	}
}
