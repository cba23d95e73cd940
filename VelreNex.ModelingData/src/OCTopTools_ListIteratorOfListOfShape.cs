/*
 * Holds a raw pointer to a native list iterator together with an ownership flag. Explicit Dispose,
 * Dispose(bool) and the private OnDestruct and OnFinalize hooks all route to the same
 * __OCCleanUp__ call.
 */
namespace VelreNex
{

/// <Summary> An iterator for class ListOfShape. </Summary>
public partial class OCTopTools_ListIteratorOfListOfShape	:
	System.IDisposable
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public unsafe void* 							NativeHandle;

	/// <summary>
	/// This defaults to false, so the OCDummy constructor, which assigns only NativeHandle, leaves
	/// the wrapper non-owning as well as null.
	/// </summary>
	protected bool _isOwner;

	public unsafe OCTopTools_ListIteratorOfListOfShape						(
		void*																handle )
	{
		NativeHandle = handle;
		_isOwner = true;
	}

	public unsafe OCTopTools_ListIteratorOfListOfShape						(
		void*																handle,
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		bool																isOwner )
	{
		NativeHandle = handle;
		_isOwner = isOwner;
	}

	public unsafe OCTopTools_ListIteratorOfListOfShape						(
		OCDummy																dummy )
	{
		NativeHandle = (void*)0;
	}

	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  	public unsafe TopTools_ListIteratorOfListOfShape*	GetHandle			()
	{
		TopTools_ListIteratorOfListOfShape* ptr = (TopTools_ListIteratorOfListOfShape*)NativeHandle;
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
    	// Both branches run the same cleanup, so disposal through Dispose() and a call passing
    	// false release native state the same way.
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
		// This is called after cleanup so the garbage collector skips finalization of an object
		// already released.
		System.GC.SuppressFinalize (this);
	}
	#endregion
}
}
