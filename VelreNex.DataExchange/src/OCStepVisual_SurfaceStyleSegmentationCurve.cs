/*
 * Exposes two native objects to managed code through wrappers.
 * OCStepVisual_SurfaceStyleSegmentationCurve derives from OCMMgt_TShared and stores the result of
 * declhdl applied to the handle it receives. OCRWStepVisual_RWSurfaceStyleSegmentationCurve keeps
 * the raw handle. Each wrapper pairs its NativeHandle with an _isOwner flag and returns the
 * pointer through GetHandle, typed as the native class. The second wrapper implements IDisposable,
 * and both of its disposal paths run __OCCleanUp__.
 */
using System ;
using System.Runtime.ExceptionServices ;
using System.Runtime.InteropServices ;
using System.Security ;
namespace VelreNex
{
public partial class OCStepVisual_SurfaceStyleSegmentationCurve: OCMMgt_TShared
{
	public unsafe OCStepVisual_SurfaceStyleSegmentationCurve ( void * handle ) : base ( null as OCDummy )
	{
		// Set only after the pointer and ownership are stored, so an exception from declhdl leaves
		// it false.
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = true ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			// A false flag here means the try body threw, and Dispose(true) then cleans up while
			// the exception continues to the caller.
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// Takes ownership from the caller: passing true gives the same result as the one-argument
	/// constructor, while false leaves the native object owned elsewhere.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleSegmentationCurve ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner ) : base ( null as OCDummy )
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
	/// Produces a wrapper with a null pointer and an untouched _isOwner.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleSegmentationCurve ( OCDummy dummy ) : base ( dummy )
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
	public unsafe Handle_StepVisual_SurfaceStyleSegmentationCurve * GetHandle (  )
	{
		// The cast only relabels the pointer. Nothing checks that it is non-null or of this type.
		Handle_StepVisual_SurfaceStyleSegmentationCurve * __HandleResult = (Handle_StepVisual_SurfaceStyleSegmentationCurve *) NativeHandle ;
		return __HandleResult ;
	}
}
}
namespace VelreNex
{
public partial class OCRWStepVisual_RWSurfaceStyleSegmentationCurve : IDisposable
{
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe void* NativeHandle ;
	/// <summary>
	/// Holds its default false when the dummy constructor is used.
	/// </summary>
	protected bool _isOwner;
	public unsafe OCRWStepVisual_RWSurfaceStyleSegmentationCurve ( void * handle )
	{
		// The handle is taken as is, unlike the first class, which passes it through declhdl.
		NativeHandle = handle ;
		this._isOwner = true ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleSegmentationCurve ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner )
	{
		NativeHandle = handle ;
		this._isOwner = isOwner ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleSegmentationCurve ( OCDummy dummy )
	{
		NativeHandle = new IntPtr ( 0 ) . ToPointer () ;
	}
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe RWStepVisual_RWSurfaceStyleSegmentationCurve * GetHandle (  )
	{
		RWStepVisual_RWSurfaceStyleSegmentationCurve * __HandleResult = (RWStepVisual_RWSurfaceStyleSegmentationCurve *) NativeHandle ;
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
		// Explicit disposal calls __OCCleanUp__ directly. The false path reaches the same call
		// through ocDeleteChecked.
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
		// Prevents a second cleanup from a finalizer after Dispose(true) has already run.
		System.GC.SuppressFinalize ( this ) ;
	}
}
}
