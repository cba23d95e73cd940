using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// NativeHandle points to an 8-byte handle block built by this wrapper, not to the caller's
	/// handle, so the two can be released independently.
	/// </summary>
	public unsafe class OCStepShape_EdgeBasedWireframeModel:OCStepGeom_GeometricRepresentationItem
	{
		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// </summary>
		public unsafe OCStepShape_EdgeBasedWireframeModel(void *handle):base((OCDummy)null)
		{

				// base((OCDummy)null) selects the base's OCDummy overload; this body is what gives
				// NativeHandle its value.
				bool __CtorSuccess__=false;
				try
				{
				// Precondition: handle is non-null and points to at least 8 readable bytes, since
				// exactly one long is copied from it.
				global::Handle_StepShape_EdgeBasedWireframeModel* allocated=(global::Handle_StepShape_EdgeBasedWireframeModel*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeBasedWireframeModel* result;

				try
				{
				
					// A null block leaves result null, which produces an empty wrapper rather than
					// an exception.
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						// The copied value is passed to cwnp through the
						// Handle_Standard_Transient* view shared by all the handle types here.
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
					// completed is still false only if the copy or cwnp threw, and only then does
					// allocated go to ___CxxCallUnwindDelDtor with avnj.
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
					// Any exception before __CtorSuccess__ is set disposes the base part, because
					// the caller never receives the half-built object.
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
		public unsafe OCStepShape_EdgeBasedWireframeModel(void *handle,[MarshalAs(UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
		{

				bool __CtorSuccess__=false;
				try
				{
				global::Handle_StepShape_EdgeBasedWireframeModel* allocated=(global::Handle_StepShape_EdgeBasedWireframeModel*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeBasedWireframeModel* result;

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
				// Ownership is taken from the caller's flag here, whereas the one-argument
				// overload always sets it to true.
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
		public unsafe OCStepShape_EdgeBasedWireframeModel(OCDummy dummy):base(dummy)
		{
			bool __CtorSuccess__=false;
			try
			{
				// NativeHandle is a public field, so the wrapper stays empty until something
				// assigns it.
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
		public unsafe global::Handle_StepShape_EdgeBasedWireframeModel*GetHandle()
		{			
			// This returns the wrapper's own handle block and does no null check; an empty wrapper
			// returns null.
			global::Handle_StepShape_EdgeBasedWireframeModel *ret=(global::Handle_StepShape_EdgeBasedWireframeModel*)NativeHandle;
			return ret;
		}
	}
}
