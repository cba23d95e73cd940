using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
  public class OCIFSelect_WorkSession : OCMMgt_TShared
  {
    /// <summary>
    /// Unlike the graph wrappers, this wrapper never keeps the caller's pointer. It stores its own
    /// newly allocated copy of the handle.
    /// </summary>
    public unsafe OCIFSelect_WorkSession(void* handle) : base((OCDummy)null)
    {
      try
      {
        // A failed allocation leaves NativeHandle null instead of throwing.
        NativeHandle = CopyHandle(handle);
        _isOwner = true;
      }
      catch
      {
        // The caller never receives a half-built wrapper to dispose, so the base is disposed here
        // before rethrowing.
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// isOwner is recorded as given, but the stored slot is still a fresh copy.
    /// </summary>
    public unsafe OCIFSelect_WorkSession(void* handle, bool isOwner) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_WorkSession(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_IFSelect_WorkSession* GetHandle()
    {
      return (global::Handle_IFSelect_WorkSession*)NativeHandle;
    }

    /// <summary>
    /// Allocates an 8-byte slot, copies the caller's handle into it as one 64-bit value, and opens
    /// a scope on the copy. Returns null when the allocation fails.
    /// </summary>
    private static unsafe global::Handle_IFSelect_WorkSession* CopyHandle(void* handle)
    {
      var copy = (global::Handle_IFSelect_WorkSession*)global::Module1.NativeAlloc(8UL);
      if (copy == null)
        return null;
      try
      {
        *(long*)copy = *(long*)handle;
        // HandleBeginScope takes the common transient handle type, so the typed slot is cast to
        // it.
        global::Module1.HandleBeginScope((global::Handle_Standard_Transient*)copy);
      }
      catch
      {
        // Frees the slot before rethrowing, so a failed copy does not leak the allocation.
        global::Module1.NativeDelete((void*)copy);
        throw;
      }
      return copy;
    }
  }

  public partial class OCIFSelect : IDisposable
  {
    /// <summary>
    /// Plain owning wrapper like OCInterface_Graph. The pointer is stored as given, not copied.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCIFSelect.NativeHandle; the built copy is in OCIFSelect.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCIFSelect._isOwner; the built copy is in OCIFSelect.cs
    protected bool _isOwner;
#endif

#if VELRENEX_REPEAT // repeat of OCIFSelect..ctor; the built copy is in OCIFSelect.cs
    public unsafe OCIFSelect(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
#endif

#if VELRENEX_REPEAT // repeat of OCIFSelect..ctor; the built copy is in OCIFSelect.cs
    public unsafe OCIFSelect(void* handle, bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
#endif

    public unsafe OCIFSelect(OCDummy dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFSelect* GetHandle()
    {
      return (global::IFSelect*)NativeHandle;
    }

    /// <summary>
    /// Native release runs through __OCCleanUp__ whatever the value of disposing.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      __OCCleanUp__();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  public class OCIFSelect_Activator : OCMMgt_TShared
  {
    /// <summary>
    /// Same copy-on-construct pattern as OCIFSelect_WorkSession.
    /// </summary>
    public unsafe OCIFSelect_Activator(void* handle) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_Activator(void* handle, bool isOwner) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_Activator(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_IFSelect_Activator* GetHandle()
    {
      return (global::Handle_IFSelect_Activator*)NativeHandle;
    }

    /// <summary>
    /// The slot is exactly one long wide, matching the 64-bit copy below.
    /// </summary>
    private static unsafe global::Handle_IFSelect_Activator* CopyHandle(void* handle)
    {
      var copy = (global::Handle_IFSelect_Activator*)global::Module1.NativeAlloc(8UL);
      if (copy == null)
        return null;
      try
      {
        *(long*)copy = *(long*)handle;
        global::Module1.HandleBeginScope((global::Handle_Standard_Transient*)copy);
      }
      catch
      {
        global::Module1.NativeDelete((void*)copy);
        throw;
      }
      return copy;
    }
  }

  public class OCIFSelect_SessionPilot : OCIFSelect_Activator
  {
    /// <summary>
    /// Chains to the activator's dummy constructor so that only this class copies the handle. A
    /// handle-taking base constructor would allocate a second slot, which the assignment here would
    /// then overwrite.
    /// </summary>
    public unsafe OCIFSelect_SessionPilot(void* handle) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_SessionPilot(void* handle, bool isOwner) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_SessionPilot(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public new unsafe global::Handle_IFSelect_SessionPilot* GetHandle()
    {
      return (global::Handle_IFSelect_SessionPilot*)NativeHandle;
    }

    /// <summary>
    /// The base CopyHandle is private, so this class keeps its own, with the same 8-byte slot
    /// layout.
    /// </summary>
    private static unsafe global::Handle_IFSelect_SessionPilot* CopyHandle(void* handle)
    {
      var copy = (global::Handle_IFSelect_SessionPilot*)global::Module1.NativeAlloc(8UL);
      if (copy == null)
        return null;
      try
      {
        *(long*)copy = *(long*)handle;
        global::Module1.HandleBeginScope((global::Handle_Standard_Transient*)copy);
      }
      catch
      {
        global::Module1.NativeDelete((void*)copy);
        throw;
      }
      return copy;
    }
  }

  public class OCIFSelect_Act : OCIFSelect_Activator
  {
    /// <summary>
    /// Same single-copy chaining as OCIFSelect_SessionPilot.
    /// </summary>
    public unsafe OCIFSelect_Act(void* handle) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_Act(void* handle, bool isOwner) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_Act(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public new unsafe global::Handle_IFSelect_Act* GetHandle()
    {
      return (global::Handle_IFSelect_Act*)NativeHandle;
    }

    private static unsafe global::Handle_IFSelect_Act* CopyHandle(void* handle)
    {
      var copy = (global::Handle_IFSelect_Act*)global::Module1.NativeAlloc(8UL);
      if (copy == null)
        return null;
      try
      {
        *(long*)copy = *(long*)handle;
        global::Module1.HandleBeginScope((global::Handle_Standard_Transient*)copy);
      }
      catch
      {
        global::Module1.NativeDelete((void*)copy);
        throw;
      }
      return copy;
    }
  }

  public class OCIFSelect_GeneralModifier : OCMMgt_TShared
  {
    /// <summary>
    /// Same copy-on-construct pattern as OCIFSelect_WorkSession.
    /// </summary>
    public unsafe OCIFSelect_GeneralModifier(void* handle) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = true;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_GeneralModifier(void* handle, bool isOwner) : base((OCDummy)null)
    {
      try
      {
        NativeHandle = CopyHandle(handle);
        _isOwner = isOwner;
      }
      catch
      {
        base.Dispose(true);
        throw;
      }
    }

    public unsafe OCIFSelect_GeneralModifier(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Handle_IFSelect_GeneralModifier* GetHandle()
    {
      return (global::Handle_IFSelect_GeneralModifier*)NativeHandle;
    }

    private static unsafe global::Handle_IFSelect_GeneralModifier* CopyHandle(void* handle)
    {
      // One 8-byte slot, filled by the single 64-bit copy below.
      var copy = (global::Handle_IFSelect_GeneralModifier*)global::Module1.NativeAlloc(8UL);
      if (copy == null)
        return null;
      try
      {
        *(long*)copy = *(long*)handle;
        global::Module1.HandleBeginScope((global::Handle_Standard_Transient*)copy);
      }
      catch
      {
        global::Module1.NativeDelete((void*)copy);
        throw;
      }
      return copy;
    }
  }
}
