#pragma warning disable CA2210, 1591
namespace VelreNex
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;

  /// <summary>
  ///  OCBinMDataStd_UAttributeDriver
  /// </summary>
  public class OCBinMDataStd_UAttributeDriver : OCBinMDF_ADriver
      
  { 
    /// <summary>
    /// Initializes a new instance of the <see cref="OCBinMDataStd_UAttributeDriver"/> class.
    /// </summary>
    /// <param name="handle">The handle.</param>
    public unsafe OCBinMDataStd_UAttributeDriver(void *handle) : 
      base((OCDummy)null)
    {
      // Stays false until every step has run, so the finally block can tell a throw partway
      // through from a normal finish.
      bool constructed = false;
      Handle_BinMDataStd_UAttributeDriver* intHandle = (Handle_BinMDataStd_UAttributeDriver*)null;
      try
      {
        // The wrapper keeps its own 8-byte copy of the native handle rather than pointing at the
        // caller's, so it does not depend on the caller's storage staying alive.
        intHandle = (Handle_BinMDataStd_UAttributeDriver*)Marshal.AllocHGlobal(8).ToPointer();
        if (intHandle != null)
        {
          *((long*)intHandle) = *((long*)handle);
          // The copy counts as one more reference to the native object, so the count is raised
          // once per wrapper.
          intHandle->IncrementRefCounter();
        }

        NativeHandle=(void*)intHandle;
        // This overload always makes the wrapper the owner.
        _isOwner=true;
        constructed=true;
       
    }
    finally
    {
        if(!constructed)
        {
            // Runs only if an exception left construction unfinished; base cleanup runs before the
            // exception continues.
            base.Dispose(true);
             
        }
    }  

    } 

    /// <summary>
    /// Initializes a new instance of the <see cref="OCBinMDataStd_UAttributeDriver"/> class.
    /// </summary>
    /// <param name="handle">The handle.</param>
    /// <param name="isOwner">if set to <c>true</c> [is owner].</param>
    public unsafe OCBinMDataStd_UAttributeDriver(void *handle, bool isOwner) : 
      base((OCDummy)null)
    {
      bool constructed = false;
      Handle_BinMDataStd_UAttributeDriver* intHandle = (Handle_BinMDataStd_UAttributeDriver*)null;
      try
      {
        intHandle = (Handle_BinMDataStd_UAttributeDriver*)Marshal.AllocHGlobal(8).ToPointer();
        if (intHandle != null)
        {
          *((long*)intHandle) = *((long*)handle);
          intHandle->IncrementRefCounter();
        }

        NativeHandle=(void*)intHandle;
        // Ownership comes from the caller here; the copy and the reference increment happen either
        // way.
        _isOwner=isOwner;
        constructed=true;
       
    }
    finally
    {
        if(!constructed)
        {
            base.Dispose(true);
             
        }
    }  

    }

    /// <summary>
    /// Initializes a new instance of the <see cref="OCBinMDataStd_UAttributeDriver"/> class.
    /// </summary>
    /// <param name="dummy">The dummy.</param>
    public unsafe OCBinMDataStd_UAttributeDriver(OCDummy dummy) : 
      base(dummy)
    {
      bool constructed = false;
      try
      {
       // A zero handle marks a wrapper with no native object behind it, and GetHandle then returns
       // null.
       NativeHandle=(void*)0;
       constructed=true;
       
    }
    finally
    {
        if(!constructed)
        {
            base.Dispose(true);
             
        }
    }  

    }

    /// <summary>
    /// Gets the handle.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe Handle_BinMDataStd_UAttributeDriver* GetHandle()
    {
      // Returns the wrapper's own copy, not the pointer passed to the constructor.
      Handle_BinMDataStd_UAttributeDriver* temp = ( Handle_BinMDataStd_UAttributeDriver*) NativeHandle;

      return temp; 
    } 

  } // end class OCBinMDataStd_UAttributeDriver


} // end namespace VelreNex
