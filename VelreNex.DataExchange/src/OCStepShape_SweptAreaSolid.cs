using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// NativeHandle points to an 8-byte handle block this wrapper built, not to the handle that was
	/// passed in.
	/// </summary>
	public unsafe class OCStepShape_SweptAreaSolid:OCStepShape_SolidModel
	{
		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// </summary>
		public unsafe OCStepShape_SweptAreaSolid(void *handle):base((OCDummy)null)
		{

				// base((OCDummy)null) selects the base's OCDummy overload; NativeHandle gets its
				// value only from this body.
				bool __CtorSuccess__=false;
				try
				{
				// Precondition: handle is non-null, since one long, 8 bytes, is read from it
				// without a check.
				global::Handle_StepShape_SweptAreaSolid* allocated=(global::Handle_StepShape_SweptAreaSolid*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_SweptAreaSolid* result;

				try
				{
				
					// If the block is null, result is null and the wrapper ends up empty rather
					// than throwing.
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						// Casting to Handle_Standard_Transient* lets this handle type go through
						// the same cwnp call as every other one.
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
					// This runs only if the copy or cwnp threw; allocated is then handed to
					// ___CxxCallUnwindDelDtor with avnj and never stored.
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
					// A throwing constructor leaves nothing for the caller to dispose, so the base
					// part is released here.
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
		public unsafe OCStepShape_SweptAreaSolid(void *handle,[MarshalAs(UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
		{

				bool __CtorSuccess__=false;
				try
				{
				global::Handle_StepShape_SweptAreaSolid* allocated=(global::Handle_StepShape_SweptAreaSolid*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_SweptAreaSolid* result;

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
				// Ownership follows the caller's isOwner, unlike the one-argument overload, which
				// always takes it.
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
		public unsafe OCStepShape_SweptAreaSolid(OCDummy dummy):base(dummy)
		{
			bool __CtorSuccess__=false;
			try
			{
				// NativeHandle is public, so the wrapper stays empty until something assigns it.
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
		public unsafe global::Handle_StepShape_SweptAreaSolid*GetHandle()
		{			
			// There is no null check, so an empty wrapper returns null.
			global::Handle_StepShape_SweptAreaSolid *ret=(global::Handle_StepShape_SweptAreaSolid*)NativeHandle;
			return ret;
		}
	}
}
