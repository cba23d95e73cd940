using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// Derives from OCStepShape_Edge; each constructor replaces the base's null NativeHandle with
	/// its own 8-byte handle block.
	/// </summary>
	public unsafe class OCStepShape_EdgeCurve:OCStepShape_Edge
	{
		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// </summary>
		public unsafe OCStepShape_EdgeCurve(void *handle):base((OCDummy)null)
		{

				// base((OCDummy)null) runs OCStepShape_Edge(OCDummy), which only sets NativeHandle
				// to null before this body assigns it.
				bool __CtorSuccess__=false;
				try
				{
				// handle must not be null: exactly 8 bytes, one long, are read from it and copied
				// into the block.
				global::Handle_StepShape_EdgeCurve* allocated=(global::Handle_StepShape_EdgeCurve*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeCurve* result;

				try
				{
				
					// A null block gives a null NativeHandle, producing an empty wrapper rather
					// than an exception.
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						// Going through Handle_Standard_Transient* lets the single cwnp routine
						// handle this type as well.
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
					// completed being false means the copy or cwnp threw; only then is allocated
					// passed to ___CxxCallUnwindDelDtor with avnj.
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
						// A throwing constructor gives the caller no object to dispose, so the
						// base part is disposed here.
						base.Dispose(true);
					}
				}
		}


		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// You may also control the ownership using the isOwner parameter
		/// </summary>
		public unsafe OCStepShape_EdgeCurve(void *handle,[MarshalAs(UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
		{

				bool __CtorSuccess__=false;
				try
				{
				global::Handle_StepShape_EdgeCurve* allocated=(global::Handle_StepShape_EdgeCurve*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeCurve* result;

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
				// The caller's isOwner decides ownership, whereas the one-argument overload always
				// takes it.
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
		public unsafe OCStepShape_EdgeCurve(OCDummy dummy):base(dummy)
		{
			bool __CtorSuccess__=false;
			try
			{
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
		public unsafe global::Handle_StepShape_EdgeCurve*GetHandle()
		{			
			// This hides OCStepShape_Edge.GetHandle. Through an OCStepShape_Edge reference, the
			// same pointer comes back typed as Handle_StepShape_Edge*.
			global::Handle_StepShape_EdgeCurve *ret=(global::Handle_StepShape_EdgeCurve*)NativeHandle;
			return ret;
		}
	}
}
