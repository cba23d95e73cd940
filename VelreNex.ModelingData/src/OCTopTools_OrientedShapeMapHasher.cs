/*
 * Keeps a raw pointer to a native hasher for oriented shapes with an ownership flag. Dispose(),
 * Dispose(bool), OnDestruct and OnFinalize all funnel into the same __OCCleanUp__ call.
 */
namespace VelreNex
{

public partial class OCTopTools_OrientedShapeMapHasher	:
	System.IDisposable
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe void* 							NativeHandle;

	/// <summary>
	/// The OCDummy constructor leaves this false, because it assigns only NativeHandle.
	/// </summary>
	protected bool _isOwner;

	public unsafe OCTopTools_OrientedShapeMapHasher						(
		void*															handle )
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTopTools_OrientedShapeMapHasher						(
		void*															handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool															isOwner )
	{
		// Neither pointer constructor copies or validates handle; the wrapper uses the address
		// exactly as passed.
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTopTools_OrientedShapeMapHasher						(
		OCDummy															dummy )
	{
		NativeHandle = (void*)0;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  	public unsafe TopTools_OrientedShapeMapHasher*	GetHandle			()
	{
		TopTools_OrientedShapeMapHasher* ptr = (TopTools_OrientedShapeMapHasher*)NativeHandle;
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
    	// Both branches are identical, so the value of disposing does not change what is released.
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
		// Finalization is suppressed only after cleanup has run, so an exception from cleanup
		// leaves finalization unsuppressed.
		Dispose (true);
		System.GC.SuppressFinalize (this);
	}
	#endregion
}
}
