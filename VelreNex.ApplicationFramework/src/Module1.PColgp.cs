/*
 * Wrapper classes that each hold a raw native pointer in NativeHandle, with an _isOwner flag
 * saying whether the wrapper owns what it points to. Each class exposes the pointer through its
 * own typed GetHandle. The two IDisposable root classes store the caller's pointer directly, and
 * every disposal path leads into __OCCleanUp__. The two sequence-node wrappers instead copy the
 * caller's 8-byte handle cell into fresh memory from Module1.AllocateMemory and pass the copy to
 * Module1.AddHandleReference. Derived constructors run their bodies inside try/finally guards, so
 * a partly built object is disposed through base.Dispose(true).
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCPCDM_Reference : IDisposable
    {
        /// <summary>
        /// Raw native pointer that this wrapper stands for. It is hidden from editor completion but
        /// stays public, and it is null for instances built with the OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;

        /// <summary>
        /// Ownership flag set by the constructors. The field initializer leaves it false, so an
        /// instance built with OCDummy is never marked as owner.
        /// </summary>
        protected bool _isOwner = false;

        /// <summary>
        /// Stores the caller's pointer unchanged, with no copy and no null check, and marks this
        /// wrapper as the owner.
        /// </summary>
        public unsafe OCPCDM_Reference(void *handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Same as the single-argument constructor except that the caller decides ownership.
        /// MarshalAs U1 gives the bool a one-byte layout when it crosses into native code.
        /// </summary>
        public unsafe OCPCDM_Reference(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
  
        /// <summary>
        /// The dummy argument is never read. It only selects the empty form, which leaves
        /// NativeHandle null and _isOwner at its default of false.
        /// </summary>
        public unsafe OCPCDM_Reference(OCDummy dummy)
        {
            NativeHandle = null;
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe PCDM_Reference *GetHandle()
        {
            // The fixed statement pins this managed object while the field is read. The value
            // returned is the stored pointer itself, not the field's address, so it stays usable
            // after pinning ends for as long as the native memory lives.
            fixed(void **ptr = &NativeHandle)
	    	return (PCDM_Reference*)*ptr;
        }

        /// <summary>
        /// Both private helpers and Dispose(bool) all run __OCCleanUp__, so any change to how
        /// NativeHandle is released belongs in that one routine.
        /// </summary>
        private void CleanUpOnDispose()
        {
           __OCCleanUp__();
        }

        private void CleanUpOnFinalize()
        {
           __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool A_0)
        {
            __OCCleanUp__();
        }
        
        public  void Dispose()
        {
            // Cleanup runs before SuppressFinalize. If __OCCleanUp__ throws, the suppression is
            // skipped.
            Dispose(true);
	        GC.SuppressFinalize(this);
        }


    }

    /// <summary>
    /// Wraps a native sequence node. Unlike the root classes, its pointing constructors keep a
    /// private 8-byte copy of the caller's handle cell rather than the caller's pointer.
    /// </summary>
    public class OCPCDM_SequenceNodeOfSequenceOfDocument : OCTCollection_SeqNode
    {
        /// <summary>
        /// Chains to the base with a null OCDummy so the base builds its empty form, then fills
        /// NativeHandle here. handle must point at 8 readable bytes whenever the allocation
        /// succeeds, because it is dereferenced without a check.
        /// </summary>
        public unsafe OCPCDM_SequenceNodeOfSequenceOfDocument(void *handle) : base((OCDummy)null)
        {
            // Outer guard. It stays false until NativeHandle and _isOwner are both assigned, so
            // any exception before that point makes the finally dispose the half-built object.
            bool ___ToBeDeleted = false;
            try
            {
          	   // Requests 8 bytes, one 64-bit slot, which matches the width of the long copied
          	   // from handle below.
          	   Handle_PCDM_SequenceNodeOfSequenceOfDocument* tmp = (Handle_PCDM_SequenceNodeOfSequenceOfDocument*)Module1.AllocateMemory(8UL);
               // Inner guard for the new block. It only becomes true after the copy and
               // registration have both finished.
               bool ___Completed = false;
               Handle_PCDM_SequenceNodeOfSequenceOfDocument* result;
               try
               {
          	       // If the allocation returned null, nothing is read from handle and the wrapper
          	       // ends up with a null NativeHandle instead of an exception.
          	       if (tmp != null)
          	       {
          	           *(long*)tmp = *(long*)handle;
          	           // Registration applies to the new cell, not to the caller's cell. After the
          	           // copy both cells hold the same 64-bit value, and the caller's cell is left
          	           // as it was.
          	           Module1.AddHandleReference((Handle_Standard_Transient*)tmp);
          	           result = tmp;
          	       }
          	       else
          	       {
          	           // A null result flows on to NativeHandle below, so GetHandle will return
          	           // null for this instance.
          	           result = null;
          	       }

          	       // Reached only if AddHandleReference returned normally. If it throws, the flag
          	       // stays false and the finally releases tmp.
          	       ___Completed = true;
        	   }
        	   finally
        	   {
        		      // On failure, tmp and a function pointer to Module1.DeleteMemory go to
        		      // Module1.___CxxCallUnwindDelDtor, so the block from AllocateMemory does not
        		      // outlive the failed construction.
        		      if (!___Completed)
            	          Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.DeleteMemory), (void*)tmp);
        	   }

               // The wrapper keeps the copy, not the caller's pointer. For example, if the
               // caller's cell A holds value v, the new block B receives v, NativeHandle becomes
               // B, and GetHandle returns B rather than A.
               NativeHandle = result;
               // The single-argument form always marks the wrapper as owner of its copied cell.
               _isOwner = true;
               ___ToBeDeleted = true;
            }
            finally
            {
            	// Runs only when the body did not reach its end, and disposes through the base
            	// class's Dispose(bool).
            	if (!___ToBeDeleted) base.Dispose(true);
            }
      	}

        /// <summary>
        /// Takes the same allocate, copy and register steps as the single-argument form. The cell
        /// is copied and registered whatever isOwner says; isOwner only sets the flag.
        /// </summary>
        public unsafe OCPCDM_SequenceNodeOfSequenceOfDocument(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool ___ToBeDeleted = false;
            try
            {
          	   Handle_PCDM_SequenceNodeOfSequenceOfDocument* tmp = (Handle_PCDM_SequenceNodeOfSequenceOfDocument*)Module1.AllocateMemory(8UL);
               bool ___Completed = false;
               Handle_PCDM_SequenceNodeOfSequenceOfDocument* result;
               try
               {
          	       if (tmp != null)
          	       {
          	           *(long*)tmp = *(long*)handle;
          	           Module1.AddHandleReference((Handle_Standard_Transient*)tmp);
          	           result = tmp;
          	       }
          	       else
          	       {
          	           result = null;
          	       }

          	       ___Completed = true;
        	   }
        	   finally
        	   {
        		      if (!___Completed)
            	          Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.DeleteMemory), (void*)tmp);
        	   }

               NativeHandle = result;
               // The caller's choice is recorded even though the wrapper always holds its own
               // freshly allocated cell.
               _isOwner = isOwner;
               ___ToBeDeleted = true;
            }
            finally
            {
            	if (!___ToBeDeleted) base.Dispose(true);
            }
      	}

        /// <summary>
        /// Empty form: the dummy is passed on to the base and NativeHandle ends up null, with
        /// nothing allocated or registered.
        /// </summary>
        public unsafe OCPCDM_SequenceNodeOfSequenceOfDocument(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              // The guard becomes true right after this assignment, so the finally's dispose only
              // runs if the body is cut short.
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PCDM_SequenceNodeOfSequenceOfDocument *GetHandle()
        {
            // Returns the 8-byte cell this wrapper allocated, not the caller's original pointer,
            // cast to the node's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PCDM_SequenceNodeOfSequenceOfDocument*)*ptr;
        }
    }

    /// <summary>
    /// Node wrapper with the same allocate, copy and register construction as the document node
    /// above, typed for the reference node's handle.
    /// </summary>
    public class OCPCDM_SequenceNodeOfSequenceOfReference : OCTCollection_SeqNode
    {
        /// <summary>
        /// handle must point at 8 readable bytes whenever the allocation succeeds. The copy lands
        /// in a new block that becomes NativeHandle, and ownership is set to true.
        /// </summary>
        public unsafe OCPCDM_SequenceNodeOfSequenceOfReference(void *handle) : base((OCDummy)null)
        {
            bool ___ToBeDeleted = false;
            try
            {
          	   // Allocation and copy are both exactly 8 bytes wide, one 64-bit handle cell.
          	   Handle_PCDM_SequenceNodeOfSequenceOfReference* tmp = (Handle_PCDM_SequenceNodeOfSequenceOfReference*)Module1.AllocateMemory(8UL);
               bool ___Completed = false;
               Handle_PCDM_SequenceNodeOfSequenceOfReference* result;
               try
               {
          	       if (tmp != null)
          	       {
          	           *(long*)tmp = *(long*)handle;
          	           // The fresh cell, not the caller's, is what gets registered.
          	           Module1.AddHandleReference((Handle_Standard_Transient*)tmp);
          	           result = tmp;
          	       }
          	       else
          	       {
          	           result = null;
          	       }

          	       ___Completed = true;
        	   }
        	   finally
        	   {
        		      // Gives the block back through Module1.DeleteMemory when copying or
        		      // registration did not finish.
        		      if (!___Completed)
            	          Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.DeleteMemory), (void*)tmp);
        	   }

               // A null allocation leaves NativeHandle null here rather than failing.
               NativeHandle = result;
               _isOwner = true;
               ___ToBeDeleted = true;
            }
            finally
            {
            	// Disposes the partly built instance through the base only when assignment did not
            	// complete.
            	if (!___ToBeDeleted) base.Dispose(true);
            }
      	}

        /// <summary>
        /// isOwner only sets the flag. The copy and registration happen in every case.
        /// </summary>
        public unsafe OCPCDM_SequenceNodeOfSequenceOfReference(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool ___ToBeDeleted = false;
            try
            {
          	   Handle_PCDM_SequenceNodeOfSequenceOfReference* tmp = (Handle_PCDM_SequenceNodeOfSequenceOfReference*)Module1.AllocateMemory(8UL);
               bool ___Completed = false;
               Handle_PCDM_SequenceNodeOfSequenceOfReference* result;
               try
               {
          	       if (tmp != null)
          	       {
          	           *(long*)tmp = *(long*)handle;
          	           Module1.AddHandleReference((Handle_Standard_Transient*)tmp);
          	           result = tmp;
          	       }
          	       else
          	       {
          	           result = null;
          	       }

          	       ___Completed = true;
        	   }
        	   finally
        	   {
        		      if (!___Completed)
            	          Module1.___CxxCallUnwindDelDtor((delegate* <void*, void>) (&Module1.DeleteMemory), (void*)tmp);
        	   }

               NativeHandle = result;
               _isOwner = isOwner;
               ___ToBeDeleted = true;
            }
            finally
            {
            	if (!___ToBeDeleted) base.Dispose(true);
            }
      	}

        /// <summary>
        /// Empty form: NativeHandle ends up null and no memory is requested.
        /// </summary>
        public unsafe OCPCDM_SequenceNodeOfSequenceOfReference(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PCDM_SequenceNodeOfSequenceOfReference *GetHandle()
        {
            // Reads the stored cell pointer while this object is pinned and returns it as the
            // reference node's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PCDM_SequenceNodeOfSequenceOfReference*)*ptr;
        }
    }

    /// <summary>
    /// Sequence wrapper that, unlike the node classes, keeps the caller's pointer directly, with no
    /// copy and no registration.
    /// </summary>
    public class OCPCDM_SequenceOfDocument : OCTCollection_BaseSequence
    {
        /// <summary>
        /// Chains to the base's empty form, then adopts handle unchanged and marks the wrapper as
        /// owner. handle is never dereferenced, so null is stored as null.
        /// </summary>
        public unsafe OCPCDM_SequenceOfDocument(void *handle) : base((OCDummy)null)
        {
            bool ___ToBeDeleted = false;
            try
            {
		NativeHandle = handle;
		_isOwner = true;
         	// The guard flips only after both fields are written, so the finally disposes through
         	// the base only on an interrupted body.
         	___ToBeDeleted = true;
            }
            finally
            {
            	if (!___ToBeDeleted) base.Dispose(true);
            }
      	}

        /// <summary>
        /// Stores handle as-is with the ownership the caller chooses.
        /// </summary>
        public unsafe OCPCDM_SequenceOfDocument(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool ___ToBeDeleted = false;
            try
            {
		NativeHandle = handle;
		_isOwner = isOwner;
         	___ToBeDeleted = true;
            }
            finally
            {
            	if (!___ToBeDeleted) base.Dispose(true);
            }
      	}

        /// <summary>
        /// Empty form: the dummy goes to the base, and NativeHandle is left null.
        /// </summary>
        public unsafe OCPCDM_SequenceOfDocument(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe PCDM_SequenceOfDocument *GetHandle()
        {
            // Returns exactly the pointer the constructor was given, cast to the sequence type.
            fixed(void **ptr = &NativeHandle)
          	return (PCDM_SequenceOfDocument*)*ptr;
        }
    }

    /// <summary>
    /// Typed wrapper that this code only builds empty. Its one constructor leaves NativeHandle
    /// null, so GetHandle returns null until something assigns the field.
    /// </summary>
    public class OCPColgp_HArray1OfCirc2d : OCStandard_Persistent
    {
        /// <summary>
        /// The dummy goes to the persistent base, then NativeHandle is cleared inside a guarded
        /// block that disposes via the base if interrupted.
        /// </summary>
        public unsafe OCPColgp_HArray1OfCirc2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfCirc2d *GetHandle()
        {
            // Pins this object, reads NativeHandle, and returns it as the circle-array handle
            // type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfCirc2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper for the direction array, with the same guarded null-handle construction.
    /// </summary>
    public class OCPColgp_HArray1OfDir : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfDir(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfDir *GetHandle()
        {
            // Returns NativeHandle cast to the direction-array handle type. It is null for an
            // instance built here.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfDir*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper. Its constructor passes the dummy on and leaves NativeHandle null.
    /// </summary>
    public class OCPColgp_HArray1OfDir2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfDir2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfDir2d *GetHandle()
        {
            // Returns the stored pointer under this wrapper's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfDir2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper, built with the same try/finally guard as its sibling array classes.
    /// </summary>
    public class OCPColgp_HArray1OfLin2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfLin2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfLin2d *GetHandle()
        {
            // Pinned read of NativeHandle, cast to the line-array handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfLin2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper. Its GetHandle yields null unless NativeHandle is assigned later.
    /// </summary>
    public class OCPColgp_HArray1OfPnt : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfPnt(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfPnt *GetHandle()
        {
            // Returns NativeHandle as the point-array handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfPnt*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper with the guarded null-handle constructor.
    /// </summary>
    public class OCPColgp_HArray1OfPnt2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfPnt2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfPnt2d *GetHandle()
        {
            // Pinned read of the pointer, cast to this class's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfPnt2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper. The constructor clears NativeHandle and disposes via the base only if
    /// the body is cut short.
    /// </summary>
    public class OCPColgp_HArray1OfVec : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfVec(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfVec *GetHandle()
        {
            // Returns NativeHandle under the vector-array handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfVec*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper built like its siblings.
    /// </summary>
    public class OCPColgp_HArray1OfVec2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfVec2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfVec2d *GetHandle()
        {
            // Casts the stored pointer to this wrapper's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfVec2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper. NativeHandle ends up null after construction.
    /// </summary>
    public class OCPColgp_HArray1OfXY : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfXY(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfXY *GetHandle()
        {
            // Pinned read of NativeHandle returned as the XY-array handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfXY*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper with the same guarded constructor.
    /// </summary>
    public class OCPColgp_HArray1OfXYZ : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray1OfXYZ(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray1OfXYZ *GetHandle()
        {
            // Returns the stored pointer cast to the XYZ-array handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray1OfXYZ*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper for the two-dimensional circle array. It follows the same construction
    /// and accessor pattern as the one-dimensional classes.
    /// </summary>
    public class OCPColgp_HArray2OfCirc2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfCirc2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfCirc2d *GetHandle()
        {
            // Returns NativeHandle as this class's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfCirc2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only two-dimensional wrapper.
    /// </summary>
    public class OCPColgp_HArray2OfDir : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfDir(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfDir *GetHandle()
        {
            // Pinned read cast to the two-dimensional direction handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfDir*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper. NativeHandle is null after its constructor.
    /// </summary>
    public class OCPColgp_HArray2OfDir2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfDir2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfDir2d *GetHandle()
        {
            // Returns the stored pointer under this class's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfDir2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper with the shared guarded constructor.
    /// </summary>
    public class OCPColgp_HArray2OfLin2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfLin2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfLin2d *GetHandle()
        {
            // Casts NativeHandle to the two-dimensional line-array handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfLin2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper for the two-dimensional point array.
    /// </summary>
    public class OCPColgp_HArray2OfPnt : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfPnt(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfPnt *GetHandle()
        {
            // Pinned read of NativeHandle, typed for this class.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfPnt*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper. Its constructor only clears the pointer.
    /// </summary>
    public class OCPColgp_HArray2OfPnt2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfPnt2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfPnt2d *GetHandle()
        {
            // Returns the stored pointer as this class's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfPnt2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper with the guarded null-handle constructor.
    /// </summary>
    public class OCPColgp_HArray2OfVec : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfVec(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfVec *GetHandle()
        {
            // Casts NativeHandle to the two-dimensional vector handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfVec*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper built like the other array classes.
    /// </summary>
    public class OCPColgp_HArray2OfVec2d : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfVec2d(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfVec2d *GetHandle()
        {
            // Returns NativeHandle under this class's handle type.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfVec2d*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper. NativeHandle is null after construction.
    /// </summary>
    public class OCPColgp_HArray2OfXY : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfXY(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfXY *GetHandle()
        {
            // Pinned read, cast to the two-dimensional XY handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfXY*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper, the last of the two-dimensional array group.
    /// </summary>
    public class OCPColgp_HArray2OfXYZ : OCStandard_Persistent
    {
        public unsafe OCPColgp_HArray2OfXYZ(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HArray2OfXYZ *GetHandle()
        {
            // Returns the stored pointer as the two-dimensional XYZ handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HArray2OfXYZ*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only wrapper that is also the base of the four sequence-node classes below. Their
    /// dummy constructors pass through this one first.
    /// </summary>
    public class OCPMMgt_PManaged : OCStandard_Persistent
    {
        public unsafe OCPMMgt_PManaged(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PMMgt_PManaged *GetHandle()
        {
            // Returns NativeHandle as the managed-persistent handle type. Subclasses hide it with
            // their own typed GetHandle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PMMgt_PManaged*)*ptr;
        }
    }

    /// <summary>
    /// Derives from OCPMMgt_PManaged, so construction clears NativeHandle at both levels of the
    /// chain and leaves it null.
    /// </summary>
    public class OCPColgp_SeqNodeOfHSequenceOfDir : OCPMMgt_PManaged
    {
        public unsafe OCPColgp_SeqNodeOfHSequenceOfDir(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_SeqNodeOfHSequenceOfDir *GetHandle()
        {
            // Returns the same NativeHandle field under the direction sequence-node type, hiding
            // the base accessor.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_SeqNodeOfHSequenceOfDir*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only sequence wrapper. It derives directly from the persistent base, not from the node
    /// class.
    /// </summary>
    public class OCPColgp_HSequenceOfDir : OCStandard_Persistent
    {
        public unsafe OCPColgp_HSequenceOfDir(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HSequenceOfDir *GetHandle()
        {
            // Pinned read of NativeHandle as the direction sequence handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HSequenceOfDir*)*ptr;
        }
    }

    /// <summary>
    /// Node class built through OCPMMgt_PManaged's empty form, then cleared again here.
    /// </summary>
    public class OCPColgp_SeqNodeOfHSequenceOfPnt : OCPMMgt_PManaged
    {
        public unsafe OCPColgp_SeqNodeOfHSequenceOfPnt(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_SeqNodeOfHSequenceOfPnt *GetHandle()
        {
            // Returns NativeHandle typed for the point sequence node.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_SeqNodeOfHSequenceOfPnt*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only point sequence wrapper.
    /// </summary>
    public class OCPColgp_HSequenceOfPnt : OCStandard_Persistent
    {
        public unsafe OCPColgp_HSequenceOfPnt(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HSequenceOfPnt *GetHandle()
        {
            // Casts the stored pointer to the point sequence handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HSequenceOfPnt*)*ptr;
        }
    }

    /// <summary>
    /// Node class whose dummy constructor passes through OCPMMgt_PManaged. The handle stays null.
    /// </summary>
    public class OCPColgp_SeqNodeOfHSequenceOfVec : OCPMMgt_PManaged
    {
        public unsafe OCPColgp_SeqNodeOfHSequenceOfVec(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_SeqNodeOfHSequenceOfVec *GetHandle()
        {
            // Returns NativeHandle typed for the vector sequence node.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_SeqNodeOfHSequenceOfVec*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only vector sequence wrapper.
    /// </summary>
    public class OCPColgp_HSequenceOfVec : OCStandard_Persistent
    {
        public unsafe OCPColgp_HSequenceOfVec(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HSequenceOfVec *GetHandle()
        {
            // Pinned read of NativeHandle as the vector sequence handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HSequenceOfVec*)*ptr;
        }
    }

    /// <summary>
    /// Node class built through OCPMMgt_PManaged. Both constructors leave NativeHandle null.
    /// </summary>
    public class OCPColgp_SeqNodeOfHSequenceOfXYZ : OCPMMgt_PManaged
    {
        public unsafe OCPColgp_SeqNodeOfHSequenceOfXYZ(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_SeqNodeOfHSequenceOfXYZ *GetHandle()
        {
            // Returns NativeHandle typed for the XYZ sequence node.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_SeqNodeOfHSequenceOfXYZ*)*ptr;
        }
    }

    /// <summary>
    /// Empty-only XYZ sequence wrapper.
    /// </summary>
    public class OCPColgp_HSequenceOfXYZ : OCStandard_Persistent
    {
        public unsafe OCPColgp_HSequenceOfXYZ(OCDummy dummy) : base(dummy)
        {
	   bool ___ToBeDeleted = false;
	   try
	   {
              NativeHandle = null;
              ___ToBeDeleted = true;
	   }
	   finally
	   {
		if (!___ToBeDeleted) base.Dispose(true);
	   }
           
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe Handle_PColgp_HSequenceOfXYZ *GetHandle()
        {
            // Casts the stored pointer to the XYZ sequence handle.
            fixed(void **ptr = &NativeHandle)
          	return (Handle_PColgp_HSequenceOfXYZ*)*ptr;
        }
    }

    public partial class OCPColgp_SeqExplorerOfHSequenceOfDir : IDisposable
    {
        /// <summary>
        /// Raw pointer to the native explorer. It is stored exactly as passed and is null for the
        /// empty form.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void *NativeHandle;

        /// <summary>
        /// False unless a pointer-taking constructor sets it, so the empty form is never an owner.
        /// </summary>
        protected bool _isOwner = false;

        /// <summary>
        /// Adopts the caller's pointer without copying or checking it and marks this wrapper as
        /// owner.
        /// </summary>
        public unsafe OCPColgp_SeqExplorerOfHSequenceOfDir(void *handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Same as above, but ownership comes from the caller as a one-byte marshalled bool.
        /// </summary>
        public unsafe OCPColgp_SeqExplorerOfHSequenceOfDir(void *handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
  
        /// <summary>
        /// The dummy is ignored. The result has a null handle and no ownership.
        /// </summary>
        public unsafe OCPColgp_SeqExplorerOfHSequenceOfDir(OCDummy dummy)
        {
            NativeHandle = null;
        }

  	[EditorBrowsable(EditorBrowsableState.Never)]
  	public unsafe PColgp_SeqExplorerOfHSequenceOfDir *GetHandle()
        {
            // Pins this object while reading the field and returns the stored pointer as the
            // explorer type.
            fixed(void **ptr = &NativeHandle)
	    	return (PColgp_SeqExplorerOfHSequenceOfDir*)*ptr;
        }

        /// <summary>
        /// Dispose and finalize helpers both route into __OCCleanUp__, the single place where this
        /// wrapper's release logic lives.
        /// </summary>
        private void CleanUpOnDispose()
        {
           __OCCleanUp__();
        }

        private void CleanUpOnFinalize()
        {
           __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool A_0)
        {
            __OCCleanUp__();
        }
        
        public  void Dispose()
        {
            // If cleanup throws, the SuppressFinalize call that follows is never reached.
            Dispose(true);
	        GC.SuppressFinalize(this);
        }


    }
}
