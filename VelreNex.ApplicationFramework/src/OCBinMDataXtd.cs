#pragma warning disable CA2210, 1591
namespace VelreNex
{
    using System;
    using System.ComponentModel;

  /// <summary>
  ///  OCBinMDataXtd
  /// </summary>
  public partial class OCBinMDataXtd : IDisposable
      
  { 
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void *NativeHandle;
    /// <summary>
    /// Set by the handle constructors; the dummy constructor leaves it at its default of false.
    /// </summary>
    protected bool _isOwner;

    /// <summary>
    /// Initializes a new instance of the <see cref="OCBinMDataXtd"/> class.
    /// </summary>
    /// <param name="handle">The handle.</param>
    public unsafe OCBinMDataXtd(void *handle)
    {
      // Stores the pointer exactly as given, with no private copy and no reference increment,
      // unlike the driver wrappers.
      NativeHandle=handle;
      _isOwner=true;

    } 

    /// <summary>
    /// Initializes a new instance of the <see cref="OCBinMDataXtd"/> class.
    /// </summary>
    /// <param name="handle">The handle.</param>
    /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
    public unsafe OCBinMDataXtd(void *handle, bool isOwner)
    {
      NativeHandle=handle;
      _isOwner=isOwner;

    }

    /// <summary>
    /// Initializes a new instance of the <see cref="OCBinMDataXtd"/> class.
    /// </summary>
    /// <param name="dummy">The dummy.</param>
    public unsafe OCBinMDataXtd(OCDummy dummy)
    {
      // This wrapper starts with a zero handle and is not marked as owner, so GetHandle returns
      // null.
      NativeHandle=(void*)0;

    }

    /// <summary>
    /// Gets the handle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe BinMDataXtd* GetHandle()
    {
      BinMDataXtd* temp = ( BinMDataXtd*) NativeHandle;

      return temp; 
    } 

    /// <summary>
    /// The finalizer passes false, but both branches of Dispose run the same cleanup.
    /// </summary>
    ~OCBinMDataXtd()
    {
      Dispose(false);
    }

    protected virtual void Dispose(bool isOwner)
    {
      if (isOwner)
      {
        __OCCleanUp__();
      }
      else
      {
        __OCCleanUp__();
      }
    } 

    public void Dispose()
    {
      Dispose(true);
      // Cleanup has already run at this point, so the finalizer is skipped to avoid a second pass.
      GC.SuppressFinalize(this);
    }

  } // end class OCBinMDataXtd


} // end namespace VelreNex
