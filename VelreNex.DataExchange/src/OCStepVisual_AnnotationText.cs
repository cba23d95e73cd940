/*
 * Wraps a native annotation-text handle as a mapped-item wrapper. The two handle constructors
 * differ only in ownership: the one-argument form sets _isOwner to true, and the other takes
 * isOwner from the caller. Both copy the handle value into a new 8-byte slot from Module1.cwns and
 * hand that slot to Module1.cwnp. NativeHandle then keeps the slot, not the caller's pointer. The
 * OCDummy constructor leaves NativeHandle zero.
 */
namespace VelreNex
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	public class OCStepVisual_AnnotationText : OCStepRepr_MappedItem
	{
		public unsafe OCStepVisual_AnnotationText(void* handle)
		  : base((OCDummy)null)
		{
		  bool constructed = false;

		  try
		  {
		    global::Handle_StepVisual_AnnotationText* storage = (global::Handle_StepVisual_AnnotationText*)global::Module1.cwns(8ul);
		    global::Handle_StepVisual_AnnotationText* copy;
		    bool copied = false;

		    try
		    {
		      if (storage != null)
		      {
		        *(long*)storage = *(long*)handle;
		        // Reached only when allocation succeeded, so the first eight bytes of *handle are
		        // now the slot's content.
		        global::Module1.cwnp((global::Handle_Standard_Transient*)storage);
		        copy = storage;
		      }
		      else
		      {
		        copy = null;
		      }

		      copied = true;
		    }
		    finally
		    {
		      if (!copied)
		      {
		        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)storage);
		      }
		    }

		    // copy is null when cwns returned null, and GetHandle then returns null too.
		    NativeHandle = copy;
		    _isOwner = true;
		    constructed = true;
		  }
		  finally
		  {
		    if (!constructed)
		    {
		      base.Dispose(true);
		    }
		  }
		}

		public unsafe OCStepVisual_AnnotationText(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		  : base((OCDummy)null)
		{
		  bool constructed = false;

		  try
		  {
		    global::Handle_StepVisual_AnnotationText* storage = (global::Handle_StepVisual_AnnotationText*)global::Module1.cwns(8ul);
		    global::Handle_StepVisual_AnnotationText* copy;
		    bool copied = false;

		    try
		    {
		      if (storage != null)
		      {
		        *(long*)storage = *(long*)handle;
		        global::Module1.cwnp((global::Handle_Standard_Transient*)storage);
		        copy = storage;
		      }
		      else
		      {
		        copy = null;
		      }

		      copied = true;
		    }
		    finally
		    {
		      if (!copied)
		      {
		        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)storage);
		      }
		    }

		    NativeHandle = copy;
		    _isOwner = isOwner;
		    constructed = true;
		  }
		  finally
		  {
		    if (!constructed)
		    {
		      // constructed is set last, so this runs only if an earlier step threw. The
		      // half-built object then goes to base.Dispose(true).
		      base.Dispose(true);
		    }
		  }
		}

		public unsafe OCStepVisual_AnnotationText(OCDummy dummy)
		  : base(dummy)
		{
		  bool constructed = false;

		  try
		  {
		    NativeHandle = (void*)0;
		    constructed = true;
		  }
		  finally
		  {
		    if (!constructed)
		    {
		      base.Dispose(true);
		    }
		  }
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_StepVisual_AnnotationText* GetHandle()
		{
		  global::Handle_StepVisual_AnnotationText* nativeHandle = (global::Handle_StepVisual_AnnotationText*)NativeHandle;
		  return nativeHandle;
		}
	}
}
