/*
 * Wraps a native annotation-occurrence handle for managed code, on top of the styled-item wrapper
 * it derives from. Each handle constructor builds the base through its OCDummy path first. It then
 * allocates an 8-byte native slot, copies the caller's handle value into it, passes the slot to
 * Module1.cwnp and stores the slot in NativeHandle. The nested try/finally pairs release the slot
 * if the copy throws, and dispose the base if the constructor does not finish. GetHandle reads the
 * stored pointer back with its native type.
 */
namespace VelreNex
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	public class OCStepVisual_AnnotationOccurrence : OCStepVisual_StyledItem
	{
		public unsafe OCStepVisual_AnnotationOccurrence(void* handle)
		  : base((OCDummy)null)
		{
		  bool constructed = false;

		  try
		  {
		    // handle must point to at least eight readable bytes, since it is read without a null
		    // check. If cwns returns null, the constructor still completes, and NativeHandle ends
		    // up null.
		    global::Handle_StepVisual_AnnotationOccurrence* storage = (global::Handle_StepVisual_AnnotationOccurrence*)global::Module1.cwns(8ul);
		    global::Handle_StepVisual_AnnotationOccurrence* copy;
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
		        // Runs only when the copy step threw, so the slot goes to avnj before the
		        // exception leaves.
		        global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.avnj), (void*)storage);
		      }
		    }

		    NativeHandle = copy;
		    _isOwner = true;
		    constructed = true;
		  }
		  finally
		  {
		    if (!constructed)
		    {
		      // Skipped on success. On a throw, the half-built object is passed to
		      // base.Dispose(true) before the exception propagates.
		      base.Dispose(true);
		    }
		  }
		}

		public unsafe OCStepVisual_AnnotationOccurrence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		  : base((OCDummy)null)
		{
		  bool constructed = false;

		  try
		  {
		    global::Handle_StepVisual_AnnotationOccurrence* storage = (global::Handle_StepVisual_AnnotationOccurrence*)global::Module1.cwns(8ul);
		    global::Handle_StepVisual_AnnotationOccurrence* copy;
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
		    // Same steps as the one-argument form, except that the caller sets ownership.
		    _isOwner = isOwner;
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

		public unsafe OCStepVisual_AnnotationOccurrence(OCDummy dummy)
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
		public unsafe global::Handle_StepVisual_AnnotationOccurrence* GetHandle()
		{
		  global::Handle_StepVisual_AnnotationOccurrence* nativeHandle = (global::Handle_StepVisual_AnnotationOccurrence*)NativeHandle;
		  return nativeHandle;
		}
	}
}
