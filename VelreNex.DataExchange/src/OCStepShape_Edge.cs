using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public unsafe class OCStepShape_Edge:OCStepShape_TopologicalRepresentationItem
	{
		/// <summary>
		/// This constructor is used for creating a pointer to a new C++ object from
		/// only a native handle.
		/// </summary>
		public unsafe OCStepShape_Edge(void *handle):base((OCDummy)null)
		{

				// base((OCDummy)null) picks the base overload that takes OCDummy, and NativeHandle
				// is then assigned by this body.
				bool __CtorSuccess__=false;
				try
				{
				// handle must be non-null. Its first 8 bytes are read as one long and copied into
				// the 8-byte block requested here.
				global::Handle_StepShape_Edge* allocated=(global::Handle_StepShape_Edge*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_Edge* result;

				try
				{
				
					// If the block is null, NativeHandle ends up null and the wrapper is empty; no
					// exception is raised for that case.
					if(allocated!=null)
					{
						*(long*)allocated=*(long*)handle;
					
						// The cast to Handle_Standard_Transient* lets this one cwnp call serve
						// every handle type wrapped in this layer.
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
					// This runs only when the copy or cwnp threw before completed was set.
					// allocated then goes to ___CxxCallUnwindDelDtor with avnj instead of into
					// NativeHandle.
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
					// A constructor that throws leaves the caller no object to dispose, so
					// whatever the base holds is released here.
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
		public unsafe OCStepShape_Edge(void *handle,[MarshalAs(UnmanagedType.U1)]bool isOwner):base((OCDummy)null)
		{

				bool __CtorSuccess__=false;
				try
				{
				global::Handle_StepShape_Edge* allocated=(global::Handle_StepShape_Edge*)global::Module1.cwns(8uL);
				bool completed=false;
				global::Handle_StepShape_Edge* result;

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
				// Unlike the one-argument overload, ownership here follows the caller's flag
				// rather than defaulting to true.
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
		public unsafe OCStepShape_Edge(OCDummy dummy):base(dummy)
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
		public unsafe global::Handle_StepShape_Edge*GetHandle()
		{			
			global::Handle_StepShape_Edge *ret=(global::Handle_StepShape_Edge*)NativeHandle;
			return ret;
		}
	}
}
