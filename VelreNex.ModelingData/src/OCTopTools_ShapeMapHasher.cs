/*
 * Keeps a raw pointer to a native shape hasher with an ownership flag. Explicit disposal,
 * Dispose(bool) and the private OnDestruct and OnFinalize hooks all end in __OCCleanUp__.
 */
namespace VelreNex
{

public partial class OCTopTools_ShapeMapHasher	:
	System.IDisposable
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe void* 							NativeHandle;

	/// <summary>
	/// Only the pointer constructors assign this, so a wrapper built through OCDummy is non-owning
	/// and null.
	/// </summary>
	protected bool _isOwner;

	public unsafe OCTopTools_ShapeMapHasher						(
		void*														handle )
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTopTools_ShapeMapHasher						(
		void*														handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool														isOwner )
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTopTools_ShapeMapHasher						(
		OCDummy														dummy )
	{
		NativeHandle = (void*)0;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  	public unsafe TopTools_ShapeMapHasher*	GetHandle			()
	{
		TopTools_ShapeMapHasher* ptr = (TopTools_ShapeMapHasher*)NativeHandle;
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
    	// disposing has no effect on the work done, because each branch calls __OCCleanUp__.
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
		Dispose (true);
		// This runs after Dispose(true) so the garbage collector does not finalize an object
		// already cleaned up.
		System.GC.SuppressFinalize (this);
	}
	#endregion
}
}
