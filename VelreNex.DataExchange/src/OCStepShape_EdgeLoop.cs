using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	/// <summary>
	/// Derives from OCStepShape_Loop; each constructor swaps the base's null NativeHandle for its
	/// own 8-byte handle block.
	/// </summary>
	public unsafe class OCStepShape_EdgeLoop:OCStepShape_Loop
	{
		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// </summary>
		public unsafe OCStepShape_EdgeLoop(void *handle):base((OCDummy)null)
		{

				// base((OCDummy)null) runs OCStepShape_Loop(OCDummy), which only nulls
				// NativeHandle, and this body then sets the real value.
				bool __CtorSuccess__=false;
				try
				{
				// handle must be non-null: its first 8 bytes are copied across as one long.
				global::Handle_StepShape_EdgeLoop* allocated=(global::Handle_StepShape_EdgeLoop*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeLoop* result;

				try
				{
				
					// A null block leaves NativeHandle null, which gives an empty wrapper with no
					// exception.
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						// The Handle_Standard_Transient* view lets the shared cwnp routine accept
						// this handle type.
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
					// completed is false only after the copy or cwnp threw, and only then is
					// allocated passed to ___CxxCallUnwindDelDtor with avnj.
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
					// The caller gets no object from a failed constructor, so the base part is
					// disposed here.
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
		public unsafe OCStepShape_EdgeLoop(void *handle,[MarshalAs(UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
		{

				bool __CtorSuccess__=false;
				try
				{
				global::Handle_StepShape_EdgeLoop* allocated=(global::Handle_StepShape_EdgeLoop*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_EdgeLoop* result;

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
				// isOwner decides ownership here, whereas the one-argument overload always takes
				// it.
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
		public unsafe OCStepShape_EdgeLoop(OCDummy dummy):base(dummy)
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
		public unsafe global::Handle_StepShape_EdgeLoop*GetHandle()
		{			
			// This hides OCStepShape_Loop.GetHandle. An OCStepShape_Loop reference returns the
			// same pointer typed as Handle_StepShape_Loop*.
			global::Handle_StepShape_EdgeLoop *ret=(global::Handle_StepShape_EdgeLoop*)NativeHandle;
			return ret;
		}
	}
}
