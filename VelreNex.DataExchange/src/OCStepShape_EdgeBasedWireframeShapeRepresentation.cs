using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// Every constructor here goes through a base overload taking OCDummy, and NativeHandle ends up
	/// pointing to an 8-byte handle block owned by this wrapper.
	/// </summary>
	public unsafe class OCStepShape_EdgeBasedWireframeShapeRepresentation:OCStepShape_ShapeRepresentation
	{
		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// </summary>
		public unsafe OCStepShape_EdgeBasedWireframeShapeRepresentation(void *handle):base((OCDummy)null)
		{

				// If anything throws before __CtorSuccess__ is set, the finally block disposes the
				// base part, since a failed constructor hands back no object.
				bool __CtorSuccess__=false;
				try
				{
				// handle is dereferenced without a null check: it must be non-null, and its first
				// 8 bytes are copied as a single long.
				global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation* allocated=(global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation* result;

				try
				{
				
					// When the block is null, result is null and the wrapper is left empty without
					// raising an exception.
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						// The Handle_Standard_Transient* cast lets one cwnp entry point accept
						// this handle type alongside all the others.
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
					// This only runs when an exception interrupted the copy or the cwnp call;
					// allocated is handed to ___CxxCallUnwindDelDtor with avnj instead of being
					// kept.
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
		public unsafe OCStepShape_EdgeBasedWireframeShapeRepresentation(void *handle,[MarshalAs(UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
		{

				bool __CtorSuccess__=false;
				try
				{
				global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation* allocated=(global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation* result;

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
				// Ownership follows isOwner here; the one-argument overload always sets it to
				// true.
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
		public unsafe OCStepShape_EdgeBasedWireframeShapeRepresentation(OCDummy dummy):base(dummy)
		{
			bool __CtorSuccess__=false;
			try
			{
				// NativeHandle is public, so this wrapper remains empty until it is assigned from
				// outside.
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
		public unsafe global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation*GetHandle()
		{			
			// There is no null check, so an empty wrapper returns null, and otherwise this is the
			// wrapper's own handle block rather than the caller's.
			global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation *ret=(global::Handle_StepShape_EdgeBasedWireframeShapeRepresentation*)NativeHandle;
			return ret;
		}
	}
}
