/*
 * Wraps native objects for the managed side. OCStepVisual_SurfaceStyleSilhouette builds its
 * pointer by passing the incoming handle to declhdl. OCRWStepVisual_RWSurfaceStyleSilhouette
 * stores the handle directly. Both carry a NativeHandle and an _isOwner flag and give the pointer
 * back through GetHandle as the native type. Disposing the second wrapper always ends in
 * __OCCleanUp__, whichever overload is used.
 */
using System ;
using System.Runtime.ExceptionServices ;
using System.Runtime.InteropServices ;
using System.Security ;
namespace VelreNex
{
public partial class OCStepVisual_SurfaceStyleSilhouette: OCMMgt_TShared
{
	public unsafe OCStepVisual_SurfaceStyleSilhouette ( void * handle ) : base ( null as OCDummy )
	{
		// Guards the finally block: it flips to true only once NativeHandle and _isOwner are set.
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = true ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			// When the body threw, the object is disposed at once, and the exception then leaves
			// the constructor unchanged.
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// For example, isOwner false yields a wrapper that refers to, but does not own, the native
	/// object.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleSilhouette ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner ) : base ( null as OCDummy )
	{
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = isOwner ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// Builds an empty wrapper whose NativeHandle is null and whose ownership flag stays as the
	/// base left it.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleSilhouette ( OCDummy dummy ) : base ( dummy )
	{
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( 0 ) . ToPointer () ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe Handle_StepVisual_SurfaceStyleSilhouette * GetHandle (  )
	{
		// Returns null for a dummy-built wrapper, since the cast does no checking.
		Handle_StepVisual_SurfaceStyleSilhouette * __HandleResult = (Handle_StepVisual_SurfaceStyleSilhouette *) NativeHandle ;
		return __HandleResult ;
	}
}
}
namespace VelreNex
{
public partial class OCRWStepVisual_RWSurfaceStyleSilhouette : IDisposable
{
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe void* NativeHandle ;
	/// <summary>
	/// Starts false and is assigned only by the two handle constructors.
	/// </summary>
	protected bool _isOwner;
	public unsafe OCRWStepVisual_RWSurfaceStyleSilhouette ( void * handle )
	{
		// Stored without declhdl, so the wrapper points at exactly the address passed in.
		NativeHandle = handle ;
		this._isOwner = true ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleSilhouette ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner )
	{
		NativeHandle = handle ;
		this._isOwner = isOwner ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleSilhouette ( OCDummy dummy )
	{
		NativeHandle = new IntPtr ( 0 ) . ToPointer () ;
	}
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe RWStepVisual_RWSurfaceStyleSilhouette * GetHandle (  )
	{
		RWStepVisual_RWSurfaceStyleSilhouette * __HandleResult = (RWStepVisual_RWSurfaceStyleSilhouette *) NativeHandle ;
		return __HandleResult ;
	}
	private void ocDelete (  )
	{
		
	__OCCleanUp__(); }

	private void ocDeleteChecked (  )
	{
		
			__OCCleanUp__();
	}

	[ HandleProcessCorruptedStateExceptions ]
	protected virtual void Dispose ( [ MarshalAs (UnmanagedType.U1) ] bool disposing) 
	{
		// Both branches clean up through __OCCleanUp__: directly when disposing is true, and
		// through ocDeleteChecked otherwise.
		if ( disposing ) 
		{
			this.__OCCleanUp__ () ;
		}
		else
		{
			this.ocDeleteChecked () ;
		}
	}
	public void Dispose () 
	{
		this.Dispose ( true ) ;
		// Cleanup is done, so the object is taken off the finalization queue.
		System.GC.SuppressFinalize ( this ) ;
	}
}
}
