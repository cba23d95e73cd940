/*
 * Holds a raw pointer to a native location set with an ownership flag. Explicit disposal,
 * Dispose(bool) and the private OnDestruct and OnFinalize hooks all go to __OCCleanUp__.
 */
namespace VelreNex
{

/// <Summary> A LocationSet  is an object where Locations are stored. </Summary>
public partial class OCTopTools_LocationSet	:
	System.IDisposable
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe void* 	NativeHandle;

	/// <summary>
	/// This stays false when the OCDummy constructor is used, since only the pointer constructors
	/// assign it.
	/// </summary>
	protected bool _isOwner;

	public unsafe OCTopTools_LocationSet						(
		void*													handle )
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTopTools_LocationSet						(
		void*													handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool													isOwner )
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTopTools_LocationSet						(
		OCDummy													dummy )
	{
		// Leaves the wrapper empty, so GetHandle returns null.
		NativeHandle = (void*)0;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  	public unsafe TopTools_LocationSet*	GetHandle			()
	{
		TopTools_LocationSet* ptr = (TopTools_LocationSet*)NativeHandle;
		return ptr;
	}
		#region o/c CleanUp-handling

	private void
	OnDestruct						(
		)
	{
		__OCCleanUp__ ();
	}

	private void
	OnFinalize						(
		)
	{
		__OCCleanUp__ ();
	}


	[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	protected virtual void
	Dispose									(
	[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	 bool															disposing )
	{
    	// The disposing flag does not change the outcome, because both branches run __OCCleanUp__.
    	if (disposing)
    	{
    		__OCCleanUp__ ();
    	}
    	else
    	{
         	__OCCleanUp__ ();
        }
	}


	public void
	Dispose									(
	)
	{
		// SuppressFinalize follows cleanup so that finalization is skipped for an object already
		// released.
		Dispose (true);
		System.GC.SuppressFinalize (this);
	}
	#endregion
}
}
