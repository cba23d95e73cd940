using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
namespace VelreNex
{
  //  CLASS: OCRWSTEPSHAPE_RWNONMANIFOLDSURFACESHAPEREPRESENTATION
  /// <Summary>
  /// Is added to a Read Write Context and mantains all resources <br></br>
  ///    A file is read through a Read Write Context <br></br>
  /// </Summary>
  public partial class OCRWStepShape_RWNonManifoldSurfaceShapeRepresentation : IDisposable
  {
    // Native Handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    // Shall we cleanup
    protected  bool _isOwner;

    // Constructor

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWNonManifoldSurfaceShapeRepresentation (void* handle) 
    {
      // The pointer is kept exactly as given: not copied, not reference-counted and not checked
      // for null. The native tool object must outlive every use of this wrapper.
      NativeHandle = (global::RWStepShape_RWNonManifoldSurfaceShapeRepresentation*)handle;
      // The one-argument form always claims ownership of the native tool.
      _isOwner = true;
    }

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWNonManifoldSurfaceShapeRepresentation (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
    {
      // Same storage as above. Only the ownership flag differs.
      NativeHandle = (global::RWStepShape_RWNonManifoldSurfaceShapeRepresentation*)handle;
      _isOwner = isOwner;
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWNonManifoldSurfaceShapeRepresentation (OCDummy dummy) 
    {
      // Dummy form leaves NativeHandle null and _isOwner at its default of false.
      NativeHandle = (global::RWStepShape_RWNonManifoldSurfaceShapeRepresentation*)0;
    }

    // Method to retrieve the handle

    /// <Summary>
    /// Method to retrieve the handle<br></br>
    /// </Summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepShape_RWNonManifoldSurfaceShapeRepresentation* GetHandle ()
    {
      // Returns the raw tool pointer stored at construction, which is null for a dummy-built
      // wrapper.
      global::RWStepShape_RWNonManifoldSurfaceShapeRepresentation* __MethodResult__ = (global::RWStepShape_RWNonManifoldSurfaceShapeRepresentation*) NativeHandle;
      return __MethodResult__;
    }

    // Destructor
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches run the same cleanup, so explicit disposal and the finalization path release
      // native resources identically.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose ()
    {
      Dispose(true);
      // Called after cleanup so the runtime does not also finalize this object once its native
      // resources are released.
      GC.SuppressFinalize(this);
    }
    private void __Destroy()
    {
      __OCCleanUp__();
    }
    private void __Finalize()
    {
      __OCCleanUp__();
    }
  }
  //  END CLASS: OCRWSTEPSHAPE_RWNONMANIFOLDSURFACESHAPEREPRESENTATION
  //  CLASS: OCSTEPSHAPE_OPENSHELL
  /// <Summary>
  /// Defines an OpenShell <br></br>
  ///    an OpenShell is a collection of faces <br></br>
  ///    <br></br>
  ///    connected by their so_called Edges. <br></br>
  ///    <br></br>
  ///    The Faces are Oriented <br></br>
  ///    <br></br>
  ///    The Edges are Oriented <br></br>
  ///    <br></br>
  ///    That defines a correct <br></br>
  ///    orientation of Face-Surface Normals <br></br>
  ///    in the space <br></br>
  /// </Summary>
  public class OCStepShape_OpenShell : OCStepShape_ConnectedFaceSet
  {
    // Constructor from native handle
    public unsafe OCStepShape_OpenShell (void* handle) : base((OCDummy)null)
    {
      try
      {
        // Allocates a fresh 8-byte native block to hold one handle. The wrapper keeps its own
        // handle instead of pointing at the caller's, so the caller may release its handle without
        // leaving this wrapper dangling.
        global::Handle_StepShape_OpenShell* handleCopy = (global::Handle_StepShape_OpenShell*)global::Module1.New(8UL);
        try
        {
          // If the allocation returned null, nothing is copied and no reference is added.
          // NativeHandle then ends up null while _isOwner is still set.
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // The copied value now refers to the same entity as the caller's handle, so its count
            // is raised. For example, a count of 1 becomes 2, and each handle later drops its own
            // share. The cast to the transient handle type is valid because the count is taken
            // through the shared transient base.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          // Frees only the 8-byte block allocated above, so a failure between allocation and
          // NativeHandle assignment leaves no block behind before the exception propagates.
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        // Assigned only after the copy and reference increment succeed. This wrapper always holds
        // its own block, never the caller's pointer.
        NativeHandle = (void*)handleCopy;
        _isOwner = true;
      }
      catch
      {
        // The base was built in dummy form, so this runs base cleanup on that state before the
        // exception leaves the constructor.
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Sets ownership of the native instance<br></br>
    /// </Summary>
    public unsafe OCStepShape_OpenShell (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      try
      {
        global::Handle_StepShape_OpenShell* handleCopy = (global::Handle_StepShape_OpenShell*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // The copy and the extra reference are made whatever isOwner says. The flag is only
            // stored for later cleanup.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        // Ownership is taken from the caller here, while the one-argument constructor always sets
        // it to true.
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCStepShape_OpenShell (OCDummy dummy) : base(dummy)
    {
      // Dummy form: no block is allocated and no reference is taken. Derived constructors pass
      // through here and then overwrite NativeHandle with their own copy.
      NativeHandle = (global::Handle_StepShape_OpenShell*) 0L;
    }

    // Method to retrieve the handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepShape_OpenShell* GetHandle()
    {
      // Returns the wrapper's handle block as is, with no reference added. The pointer is only
      // usable until this wrapper's cleanup runs.
      global::Handle_StepShape_OpenShell* methodResult = (global::Handle_StepShape_OpenShell*) NativeHandle;
      return methodResult;
    }
  }
  //  END CLASS: OCSTEPSHAPE_OPENSHELL
  //  CLASS: OCRWSTEPSHAPE_RWOPENSHELL
  /// <Summary>
  /// Is added to a Read Write Context and mantains all resources <br></br>
  ///    A file is read through a Read Write Context <br></br>
  /// </Summary>
  public partial class OCRWStepShape_RWOpenShell : IDisposable
  {
    // Native Handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    // Shall we cleanup
    protected  bool _isOwner;

    // Constructor

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOpenShell (void* handle) 
    {
      // Raw tool pointer stored without copying or counting. The native object must stay alive
      // while this wrapper is used.
      NativeHandle = (global::RWStepShape_RWOpenShell*)handle;
      // The one-argument form always claims ownership.
      _isOwner = true;
    }

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOpenShell (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
    {
      NativeHandle = (global::RWStepShape_RWOpenShell*)handle;
      _isOwner = isOwner;
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOpenShell (OCDummy dummy) 
    {
      // Dummy form: null pointer, ownership left false.
      NativeHandle = (global::RWStepShape_RWOpenShell*)0;
    }

    // Method to retrieve the handle

    /// <Summary>
    /// Method to retrieve the handle<br></br>
    /// </Summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepShape_RWOpenShell* GetHandle ()
    {
      global::RWStepShape_RWOpenShell* __MethodResult__ = (global::RWStepShape_RWOpenShell*) NativeHandle;
      return __MethodResult__;
    }

    // Destructor
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Cleanup is the same whether called from Dispose or from finalization.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose ()
    {
      Dispose(true);
      // Suppresses finalization only after cleanup has already run.
      GC.SuppressFinalize(this);
    }
    private void __Destroy()
    {
      __OCCleanUp__();
    }
    private void __Finalize()
    {
      __OCCleanUp__();
    }
  }
  //  END CLASS: OCRWSTEPSHAPE_RWOPENSHELL
  //  CLASS: OCSTEPSHAPE_ORIENTEDCLOSEDSHELL
  /// <Summary>
  /// Defines an OrientedClosedShell <br></br>
  ///    a ClosedShell with an orientation <br></br>
  /// </Summary>
  public class OCStepShape_OrientedClosedShell : OCStepShape_ClosedShell
  {
    // Constructor from native handle
    public unsafe OCStepShape_OrientedClosedShell (void* handle) : base((OCDummy)null)
    {
      try
      {
        // One handle-sized block, separate from the caller's handle, so the caller can drop its
        // own handle independently.
        global::Handle_StepShape_OrientedClosedShell* handleCopy = (global::Handle_StepShape_OrientedClosedShell*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // Raises the shared count so the closed shell survives as long as either handle does.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          // Releases the just-allocated block if copying or counting fails, then rethrows.
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = true;
      }
      catch
      {
        // Cleans up the dummy-built base before the failure propagates.
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Sets ownership of the native instance<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedClosedShell (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      try
      {
        global::Handle_StepShape_OrientedClosedShell* handleCopy = (global::Handle_StepShape_OrientedClosedShell*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        // The reference is taken regardless of isOwner. Only the flag is stored.
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedClosedShell (OCDummy dummy) : base(dummy)
    {
      // Null handle, no allocation. Used when a derived wrapper creates its own copy.
      NativeHandle = (global::Handle_StepShape_OrientedClosedShell*) 0L;
    }

    // Method to retrieve the handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepShape_OrientedClosedShell* GetHandle()
    {
      // No reference added. The caller must not use the result after cleanup.
      global::Handle_StepShape_OrientedClosedShell* methodResult = (global::Handle_StepShape_OrientedClosedShell*) NativeHandle;
      return methodResult;
    }
  }
  //  END CLASS: OCSTEPSHAPE_ORIENTEDCLOSEDSHELL
  //  CLASS: OCRWSTEPSHAPE_RWORIENTEDCLOSEDSHELL
  /// <Summary>
  /// Is added to a Read Write Context and mantains all resources <br></br>
  ///    A file is read through a Read Write Context <br></br>
  /// </Summary>
  public partial class OCRWStepShape_RWOrientedClosedShell : IDisposable
  {
    // Native Handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    // Shall we cleanup
    protected  bool _isOwner;

    // Constructor

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedClosedShell (void* handle) 
    {
      // Stored as given, without copying or reference counting.
      NativeHandle = (global::RWStepShape_RWOrientedClosedShell*)handle;
      _isOwner = true;
    }

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedClosedShell (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedClosedShell*)handle;
      _isOwner = isOwner;
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedClosedShell (OCDummy dummy) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedClosedShell*)0;
    }

    // Method to retrieve the handle

    /// <Summary>
    /// Method to retrieve the handle<br></br>
    /// </Summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepShape_RWOrientedClosedShell* GetHandle ()
    {
      global::RWStepShape_RWOrientedClosedShell* __MethodResult__ = (global::RWStepShape_RWOrientedClosedShell*) NativeHandle;
      return __MethodResult__;
    }

    // Destructor
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both paths share one cleanup routine.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose ()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    private void __Destroy()
    {
      __OCCleanUp__();
    }
    private void __Finalize()
    {
      __OCCleanUp__();
    }
  }
  //  END CLASS: OCRWSTEPSHAPE_RWORIENTEDCLOSEDSHELL
  //  CLASS: OCSTEPSHAPE_ORIENTEDEDGE
  /// <Summary>
  /// Defines an OriemtedEdge <br></br>
  ///    Wwhich an an oriented undirected edge. <br></br>
  /// </Summary>
  public class OCStepShape_OrientedEdge : OCStepShape_Edge
  {
    // Constructor from native handle
    public unsafe OCStepShape_OrientedEdge (void* handle) : base((OCDummy)null)
    {
      try
      {
        // Allocates the wrapper's own handle block before reading the caller's handle. The source
        // must be non-null and point to a live handle, because it is read directly.
        global::Handle_StepShape_OrientedEdge* handleCopy = (global::Handle_StepShape_OrientedEdge*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // The edge is now referenced by both handles, and the count is raised to match.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          // Avoids leaking the block when the copy or increment throws.
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = true;
      }
      catch
      {
        // The base holds only dummy state at this point, and it is disposed before rethrowing.
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Sets ownership of the native instance<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedEdge (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      try
      {
        global::Handle_StepShape_OrientedEdge* handleCopy = (global::Handle_StepShape_OrientedEdge*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        // Ownership comes from the caller, but the reference has already been added either way.
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedEdge (OCDummy dummy) : base(dummy)
    {
      // Dummy form: NativeHandle null, no reference taken.
      NativeHandle = (global::Handle_StepShape_OrientedEdge*) 0L;
    }

    // Method to retrieve the handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepShape_OrientedEdge* GetHandle()
    {
      global::Handle_StepShape_OrientedEdge* methodResult = (global::Handle_StepShape_OrientedEdge*) NativeHandle;
      return methodResult;
    }
  }
  //  END CLASS: OCSTEPSHAPE_ORIENTEDEDGE
  //  CLASS: OCRWSTEPSHAPE_RWORIENTEDEDGE
  /// <Summary>
  /// Is added to a Read Write Context and mantains all resources <br></br>
  ///    A file is read through a Read Write Context <br></br>
  /// </Summary>
  public partial class OCRWStepShape_RWOrientedEdge : IDisposable
  {
    // Native Handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    // Shall we cleanup
    protected  bool _isOwner;

    // Constructor

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedEdge (void* handle) 
    {
      // The tool pointer is not copied. Its lifetime is governed by whoever created it.
      NativeHandle = (global::RWStepShape_RWOrientedEdge*)handle;
      _isOwner = true;
    }

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedEdge (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedEdge*)handle;
      _isOwner = isOwner;
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedEdge (OCDummy dummy) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedEdge*)0;
    }

    // Method to retrieve the handle

    /// <Summary>
    /// Method to retrieve the handle<br></br>
    /// </Summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepShape_RWOrientedEdge* GetHandle ()
    {
      global::RWStepShape_RWOrientedEdge* __MethodResult__ = (global::RWStepShape_RWOrientedEdge*) NativeHandle;
      return __MethodResult__;
    }

    // Destructor
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Cleanup does not depend on the disposing flag.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose ()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    private void __Destroy()
    {
      __OCCleanUp__();
    }
    private void __Finalize()
    {
      __OCCleanUp__();
    }
  }
  //  END CLASS: OCRWSTEPSHAPE_RWORIENTEDEDGE
  //  CLASS: OCSTEPSHAPE_ORIENTEDFACE
  /// <Summary>
  /// A face with an orientation <br></br>
  ///    <br></br>
  ///    which of the two sides <br></br>
  ///    of its underlying surface is the material side <br></br>
  /// </Summary>
  public class OCStepShape_OrientedFace : OCStepShape_Face
  {
    // Constructor from native handle
    public unsafe OCStepShape_OrientedFace (void* handle) : base((OCDummy)null)
    {
      try
      {
        // Each wrapper gets its own handle block so the face can be shared with the caller's
        // handle.
        global::Handle_StepShape_OrientedFace* handleCopy = (global::Handle_StepShape_OrientedFace*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // Adds this wrapper's share of the face's reference count.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          // Frees the block on failure so the exception carries no leak.
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = true;
      }
      catch
      {
        // Disposes the dummy-built base before the exception propagates.
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Sets ownership of the native instance<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedFace (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      try
      {
        global::Handle_StepShape_OrientedFace* handleCopy = (global::Handle_StepShape_OrientedFace*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        // The flag is stored after the reference is taken, whatever its value.
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedFace (OCDummy dummy) : base(dummy)
    {
      NativeHandle = (global::Handle_StepShape_OrientedFace*) 0L;
    }

    // Method to retrieve the handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepShape_OrientedFace* GetHandle()
    {
      global::Handle_StepShape_OrientedFace* methodResult = (global::Handle_StepShape_OrientedFace*) NativeHandle;
      return methodResult;
    }
  }
  //  END CLASS: OCSTEPSHAPE_ORIENTEDFACE
  //  CLASS: OCRWSTEPSHAPE_RWORIENTEDFACE
  /// <Summary>
  /// Is added to a Read Write Context and mantains all resources <br></br>
  ///    A file is read through a Read Write Context <br></br>
  /// </Summary>
  public partial class OCRWStepShape_RWOrientedFace : IDisposable
  {
    // Native Handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    // Shall we cleanup
    protected  bool _isOwner;

    // Constructor

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedFace (void* handle) 
    {
      // Kept by pointer only, with no counting for tool objects.
      NativeHandle = (global::RWStepShape_RWOrientedFace*)handle;
      _isOwner = true;
    }

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedFace (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedFace*)handle;
      _isOwner = isOwner;
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedFace (OCDummy dummy) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedFace*)0;
    }

    // Method to retrieve the handle

    /// <Summary>
    /// Method to retrieve the handle<br></br>
    /// </Summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepShape_RWOrientedFace* GetHandle ()
    {
      global::RWStepShape_RWOrientedFace* __MethodResult__ = (global::RWStepShape_RWOrientedFace*) NativeHandle;
      return __MethodResult__;
    }

    // Destructor
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Same cleanup on both paths.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose ()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    private void __Destroy()
    {
      __OCCleanUp__();
    }
    private void __Finalize()
    {
      __OCCleanUp__();
    }
  }
  //  END CLASS: OCRWSTEPSHAPE_RWORIENTEDFACE
  //  CLASS: OCSTEPSHAPE_ORIENTEDOPENSHELL
  /// <Summary>
  /// Defines an OrientedOpenShell <br></br>
  ///    an OpenShell with an orientation <br></br>
  /// </Summary>
  public class OCStepShape_OrientedOpenShell : OCStepShape_OpenShell
  {
    // Constructor from native handle
    public unsafe OCStepShape_OrientedOpenShell (void* handle) : base((OCDummy)null)
    {
      try
      {
        // The derived open shell allocates its own block after the base ran in dummy form. The
        // base therefore allocated nothing, and this copy is the only block the wrapper holds.
        global::Handle_StepShape_OrientedOpenShell* handleCopy = (global::Handle_StepShape_OrientedOpenShell*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // One added reference per wrapper, even across the inheritance chain, because only
            // this level copies.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          // Releases the block if the copy or increment throws.
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = true;
      }
      catch
      {
        // Cleans up the dummy-built base before rethrowing.
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Sets ownership of the native instance<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedOpenShell (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      try
      {
        global::Handle_StepShape_OrientedOpenShell* handleCopy = (global::Handle_StepShape_OrientedOpenShell*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedOpenShell (OCDummy dummy) : base(dummy)
    {
      // Passes the dummy on, so no level of the chain allocates a handle.
      NativeHandle = (global::Handle_StepShape_OrientedOpenShell*) 0L;
    }

    // Method to retrieve the handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepShape_OrientedOpenShell* GetHandle()
    {
      // Hides the base GetHandle and returns the same field typed as an oriented open shell
      // handle.
      global::Handle_StepShape_OrientedOpenShell* methodResult = (global::Handle_StepShape_OrientedOpenShell*) NativeHandle;
      return methodResult;
    }
  }
  //  END CLASS: OCSTEPSHAPE_ORIENTEDOPENSHELL
  //  CLASS: OCRWSTEPSHAPE_RWORIENTEDOPENSHELL
  /// <Summary>
  /// Is added to a Read Write Context and mantains all resources <br></br>
  ///    A file is read through a Read Write Context <br></br>
  /// </Summary>
  public partial class OCRWStepShape_RWOrientedOpenShell : IDisposable
  {
    // Native Handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    // Shall we cleanup
    protected  bool _isOwner;

    // Constructor

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedOpenShell (void* handle) 
    {
      // Stored without copying or counting.
      NativeHandle = (global::RWStepShape_RWOrientedOpenShell*)handle;
      _isOwner = true;
    }

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedOpenShell (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedOpenShell*)handle;
      _isOwner = isOwner;
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedOpenShell (OCDummy dummy) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedOpenShell*)0;
    }

    // Method to retrieve the handle

    /// <Summary>
    /// Method to retrieve the handle<br></br>
    /// </Summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepShape_RWOrientedOpenShell* GetHandle ()
    {
      global::RWStepShape_RWOrientedOpenShell* __MethodResult__ = (global::RWStepShape_RWOrientedOpenShell*) NativeHandle;
      return __MethodResult__;
    }

    // Destructor
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Cleanup is independent of the disposing flag.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose ()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    private void __Destroy()
    {
      __OCCleanUp__();
    }
    private void __Finalize()
    {
      __OCCleanUp__();
    }
  }
  //  END CLASS: OCRWSTEPSHAPE_RWORIENTEDOPENSHELL
  //  CLASS: OCSTEPSHAPE_PATH
  /// <Summary>
  /// Defines a Path<br></br>
  ///    A Path is an ordered sequence of Edges<br></br>
  /// </Summary>
  public class OCStepShape_Path : OCStepShape_TopologicalRepresentationItem
  {
    // Constructor from native handle
    public unsafe OCStepShape_Path (void* handle) : base((OCDummy)null)
    {
      try
      {
        // Allocates one handle-sized block of 8 bytes and copies the caller's handle into it.
        global::Handle_StepShape_Path* handleCopy = (global::Handle_StepShape_Path*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // Raises the path's count so this wrapper holds its own share.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          // Frees the block if copying fails.
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = true;
      }
      catch
      {
        // Disposes the dummy base before the exception leaves.
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Sets ownership of the native instance<br></br>
    /// </Summary>
    public unsafe OCStepShape_Path (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      try
      {
        global::Handle_StepShape_Path* handleCopy = (global::Handle_StepShape_Path*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCStepShape_Path (OCDummy dummy) : base(dummy)
    {
      // Null handle for dummy construction. OrientedPath relies on this so that only it allocates.
      NativeHandle = (global::Handle_StepShape_Path*) 0L;
    }

    // Method to retrieve the handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepShape_Path* GetHandle()
    {
      global::Handle_StepShape_Path* methodResult = (global::Handle_StepShape_Path*) NativeHandle;
      return methodResult;
    }
  }
  //  END CLASS: OCSTEPSHAPE_PATH
  //  CLASS: OCSTEPSHAPE_ORIENTEDPATH
  /// <Summary>
  /// Defines an OrientedPath<br></br>
  ///    which is an oriented directed Path. If the orientation is<br></br>
  ///    true then it has the same orientation as its references Path<br></br>
  /// </Summary>
  public class OCStepShape_OrientedPath : OCStepShape_Path
  {
    // Constructor from native handle
    public unsafe OCStepShape_OrientedPath (void* handle) : base((OCDummy)null)
    {
      try
      {
        // Built over a dummy Path base, so this is the single handle block for the object.
        global::Handle_StepShape_OrientedPath* handleCopy = (global::Handle_StepShape_OrientedPath*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            // This wrapper's share of the oriented path's count.
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          // Frees the block on failure before rethrowing.
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = true;
      }
      catch
      {
        // Base cleanup before the failure propagates.
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Sets ownership of the native instance<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedPath (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
    {
      try
      {
        global::Handle_StepShape_OrientedPath* handleCopy = (global::Handle_StepShape_OrientedPath*)global::Module1.New(8UL);
        try
        {
          if (handleCopy != null)
          {
            *(long*)handleCopy = *(long*)handle;
            global::Module1.OP_IncRef((global::Handle_Standard_Transient*)handleCopy);
          }
        }
        catch
        {
          global::Module1.Delete((void*)handleCopy);
          throw;
        }
        NativeHandle = (void*)handleCopy;
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCStepShape_OrientedPath (OCDummy dummy) : base(dummy)
    {
      NativeHandle = (global::Handle_StepShape_OrientedPath*) 0L;
    }

    // Method to retrieve the handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_StepShape_OrientedPath* GetHandle()
    {
      // Hides Path.GetHandle and returns the same field typed as an oriented path handle, with no
      // reference added.
      global::Handle_StepShape_OrientedPath* methodResult = (global::Handle_StepShape_OrientedPath*) NativeHandle;
      return methodResult;
    }
  }
  //  END CLASS: OCSTEPSHAPE_ORIENTEDPATH
  //  CLASS: OCRWSTEPSHAPE_RWORIENTEDPATH
  /// <Summary>
  /// Is added to a Read Write Context and mantains all resources <br></br>
  ///    A file is read through a Read Write Context <br></br>
  /// </Summary>
  public partial class OCRWStepShape_RWOrientedPath : IDisposable
  {
    // Native Handle
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;

    // Shall we cleanup
    protected  bool _isOwner;

    // Constructor

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedPath (void* handle) 
    {
      // The tool pointer is kept as given, with no null check.
      NativeHandle = (global::RWStepShape_RWOrientedPath*)handle;
      _isOwner = true;
    }

    /// <Summary>
    /// Constructs a clean Read Write Context<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedPath (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedPath*)handle;
      _isOwner = isOwner;
    }

    /// <Summary>
    /// Constructor for dummy object creation<br></br>
    /// </Summary>
    public unsafe OCRWStepShape_RWOrientedPath (OCDummy dummy) 
    {
      NativeHandle = (global::RWStepShape_RWOrientedPath*)0;
    }

    // Method to retrieve the handle

    /// <Summary>
    /// Method to retrieve the handle<br></br>
    /// </Summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::RWStepShape_RWOrientedPath* GetHandle ()
    {
      global::RWStepShape_RWOrientedPath* __MethodResult__ = (global::RWStepShape_RWOrientedPath*) NativeHandle;
      return __MethodResult__;
    }

    // Destructor
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both paths run the same cleanup.
      if (disposing)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    }
    public void Dispose ()
    {
      Dispose(true);
      // Suppresses finalization once cleanup has already run.
      GC.SuppressFinalize(this);
    }
    private void __Destroy()
    {
      __OCCleanUp__();
    }
    private void __Finalize()
    {
      __OCCleanUp__();
    }
  }
  //  END CLASS: OCRWSTEPSHAPE_RWORIENTEDPATH
}
