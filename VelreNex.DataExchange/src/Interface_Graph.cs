using System;
using System.ComponentModel;
using VelreNex;

namespace VelreNex
{
  public partial class OCInterface_Graph : IDisposable
  {
    /// <summary>
    /// Raw pointer to the native object. GetHandle casts it without any check, so the pointer must
    /// really be of this wrapper's native type.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_Graph.NativeHandle; the built copy is in OCInterface_Graph.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
    /// <summary>
    /// Records whether this wrapper owns the native object. The handle-taking constructors set it;
    /// the dummy constructor leaves the default false.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_Graph._isOwner; the built copy is in OCInterface_Graph.cs
    protected bool _isOwner;
#endif

    /// <summary>
    /// Takes ownership of the pointer, which is stored as is and not copied.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCInterface_Graph..ctor; the built copy is in OCInterface_Graph.cs
    public unsafe OCInterface_Graph(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
#endif

#if VELRENEX_REPEAT // repeat of OCInterface_Graph..ctor; the built copy is in OCInterface_Graph.cs
    public unsafe OCInterface_Graph(void* handle, bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
#endif

    /// <summary>
    /// Builds an empty wrapper so that derived constructors can store the handle themselves. The
    /// dummy argument is never read, so null is fine.
    /// </summary>
    public unsafe OCInterface_Graph(OCDummy dummy)
    {
      NativeHandle = null;
    }

    /// <summary>
    /// Returns null for a wrapper built through the dummy constructor.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::Interface_Graph* GetHandle()
    {
      return (global::Interface_Graph*)NativeHandle;
    }

    /// <summary>
    /// Native release runs through __OCCleanUp__ whatever the value of disposing.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      __OCCleanUp__();
    }

    /// <summary>
    /// Suppressing finalization after the explicit release stops the runtime from finalizing this
    /// object later.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  public class OCIFGraph_AllConnected : OCInterface_GraphContent
  {
    /// <summary>
    /// Chaining to the base with a dummy makes the base store nothing, so the handle and ownership
    /// are set only here.
    /// </summary>
    public unsafe OCIFGraph_AllConnected(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_AllConnected(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_AllConnected(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_AllConnected* GetHandle()
    {
      return (global::IFGraph_AllConnected*)NativeHandle;
    }
  }

  public class OCIFGraph_AllShared : OCInterface_GraphContent
  {
    /// <summary>
    /// Same construction as OCIFGraph_AllConnected: the dummy base, then the handle set here.
    /// </summary>
    public unsafe OCIFGraph_AllShared(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_AllShared(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_AllShared(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_AllShared* GetHandle()
    {
      return (global::IFGraph_AllShared*)NativeHandle;
    }
  }

  public class OCIFGraph_Articulations : OCInterface_GraphContent
  {
    /// <summary>
    /// Same construction as OCIFGraph_AllConnected.
    /// </summary>
    public unsafe OCIFGraph_Articulations(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_Articulations(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_Articulations(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_Articulations* GetHandle()
    {
      return (global::IFGraph_Articulations*)NativeHandle;
    }
  }

  public class OCIFGraph_Compare : OCInterface_GraphContent
  {
    /// <summary>
    /// Same construction as OCIFGraph_AllConnected.
    /// </summary>
    public unsafe OCIFGraph_Compare(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_Compare(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_Compare(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_Compare* GetHandle()
    {
      return (global::IFGraph_Compare*)NativeHandle;
    }
  }

  public partial class OCIFGraph_SubPartsIterator : IDisposable
  {
    /// <summary>
    /// Same ownership fields as OCInterface_Graph. The derived iterators overwrite them after
    /// chaining through the dummy constructor.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCIFGraph_SubPartsIterator.NativeHandle; the built copy is in OCIFGraph_SubPartsIterator.cs
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void* NativeHandle;
#endif
#if VELRENEX_REPEAT // repeat of OCIFGraph_SubPartsIterator._isOwner; the built copy is in OCIFGraph_SubPartsIterator.cs
    protected bool _isOwner;
#endif

    /// <summary>
    /// Takes ownership of the pointer without copying it.
    /// </summary>
#if VELRENEX_REPEAT // repeat of OCIFGraph_SubPartsIterator..ctor; the built copy is in OCIFGraph_SubPartsIterator.cs
    public unsafe OCIFGraph_SubPartsIterator(void* handle)
    {
      NativeHandle = handle;
      _isOwner = true;
    }
#endif

#if VELRENEX_REPEAT // repeat of OCIFGraph_SubPartsIterator..ctor; the built copy is in OCIFGraph_SubPartsIterator.cs
    public unsafe OCIFGraph_SubPartsIterator(void* handle, bool isOwner)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }
#endif

    public unsafe OCIFGraph_SubPartsIterator(OCDummy dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_SubPartsIterator* GetHandle()
    {
      return (global::IFGraph_SubPartsIterator*)NativeHandle;
    }

    /// <summary>
    /// Native release runs through __OCCleanUp__ whatever the value of disposing.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      __OCCleanUp__();
    }

    /// <summary>
    /// Suppressing finalization after the explicit release stops the runtime from finalizing this
    /// object later.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  public class OCIFGraph_ConnectedComponants : OCIFGraph_SubPartsIterator
  {
    /// <summary>
    /// The dummy base constructor leaves NativeHandle null, and it is set here.
    /// </summary>
    public unsafe OCIFGraph_ConnectedComponants(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_ConnectedComponants(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_ConnectedComponants(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_ConnectedComponants* GetHandle()
    {
      return (global::IFGraph_ConnectedComponants*)NativeHandle;
    }
  }

  public class OCIFGraph_Cumulate : OCInterface_GraphContent
  {
    /// <summary>
    /// Same construction as OCIFGraph_AllConnected.
    /// </summary>
    public unsafe OCIFGraph_Cumulate(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_Cumulate(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_Cumulate(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_Cumulate* GetHandle()
    {
      return (global::IFGraph_Cumulate*)NativeHandle;
    }
  }

  public class OCIFGraph_StrongComponants : OCIFGraph_SubPartsIterator
  {
    /// <summary>
    /// The dummy base constructor leaves NativeHandle null, and it is set here.
    /// </summary>
    public unsafe OCIFGraph_StrongComponants(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_StrongComponants(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_StrongComponants(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_StrongComponants* GetHandle()
    {
      return (global::IFGraph_StrongComponants*)NativeHandle;
    }
  }

  public class OCIFGraph_Cycles : OCIFGraph_SubPartsIterator
  {
    /// <summary>
    /// The dummy base constructor leaves NativeHandle null, and it is set here.
    /// </summary>
    public unsafe OCIFGraph_Cycles(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_Cycles(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_Cycles(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_Cycles* GetHandle()
    {
      return (global::IFGraph_Cycles*)NativeHandle;
    }
  }

  public class OCIFGraph_ExternalSources : OCInterface_GraphContent
  {
    /// <summary>
    /// Same construction as OCIFGraph_AllConnected.
    /// </summary>
    public unsafe OCIFGraph_ExternalSources(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_ExternalSources(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_ExternalSources(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_ExternalSources* GetHandle()
    {
      return (global::IFGraph_ExternalSources*)NativeHandle;
    }
  }

  public class OCIFGraph_SCRoots : OCIFGraph_StrongComponants
  {
    /// <summary>
    /// The dummy passes through OCIFGraph_StrongComponants down to OCIFGraph_SubPartsIterator, so
    /// neither level stores a handle before this one.
    /// </summary>
    public unsafe OCIFGraph_SCRoots(void* handle) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCIFGraph_SCRoots(void* handle, bool isOwner) : base((OCDummy)null)
    {
      NativeHandle = handle;
      _isOwner = isOwner;
    }

    public unsafe OCIFGraph_SCRoots(OCDummy dummy) : base(dummy)
    {
      NativeHandle = null;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe global::IFGraph_SCRoots* GetHandle()
    {
      return (global::IFGraph_SCRoots*)NativeHandle;
    }
  }
}
