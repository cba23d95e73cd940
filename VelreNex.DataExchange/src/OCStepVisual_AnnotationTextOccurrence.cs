/*
 * Wraps a native annotation-text-occurrence handle, layered on the annotation-occurrence wrapper.
 * Its constructors call the base's OCDummy constructor, so the base only zeroes NativeHandle and
 * allocates nothing. This class then fills NativeHandle with its own copied slot. The copy follows
 * the same order as the other wrappers: allocate 8 bytes, copy the handle value, call
 * Module1.cwnp, then record ownership.
 */
namespace VelreNex
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;

	public class OCStepVisual_AnnotationTextOccurrence : OCStepVisual_AnnotationOccurrence
	{
		public unsafe OCStepVisual_AnnotationTextOccurrence(void* handle)
		  : base((OCDummy)null)
		{
		  bool constructed = false;

		  try
		  {
		    // Example: if the first eight bytes at handle hold a value V, the new slot also holds
		    // V, and NativeHandle points at the slot rather than at handle.
		    global::Handle_StepVisual_AnnotationTextOccurrence* storage = (global::Handle_StepVisual_AnnotationTextOccurrence*)global::Module1.cwns(8ul);
		    global::Handle_StepVisual_AnnotationTextOccurrence* copy;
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
		        // If the copy threw, storage is passed to avnj here, so a failed copy does not
		        // leave the slot behind.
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
		      base.Dispose(true);
		    }
		  }
		}

		public unsafe OCStepVisual_AnnotationTextOccurrence(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		  : base((OCDummy)null)
		{
		  bool constructed = false;

		  try
		  {
		    global::Handle_StepVisual_AnnotationTextOccurrence* storage = (global::Handle_StepVisual_AnnotationTextOccurrence*)global::Module1.cwns(8ul);
		    global::Handle_StepVisual_AnnotationTextOccurrence* copy;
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
		    // Unlike the one-argument form, ownership comes from the caller rather than being
		    // forced to true.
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

		public unsafe OCStepVisual_AnnotationTextOccurrence(OCDummy dummy)
		  : base(dummy)
		{
		  bool constructed = false;

		  try
		  {
		    // The OCDummy path only zeroes NativeHandle. If that throws, the base is still
		    // disposed in the finally block.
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
		public unsafe global::Handle_StepVisual_AnnotationTextOccurrence* GetHandle()
		{
		  global::Handle_StepVisual_AnnotationTextOccurrence* nativeHandle = (global::Handle_StepVisual_AnnotationTextOccurrence*)NativeHandle;
		  return nativeHandle;
		}
	}
}
