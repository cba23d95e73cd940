/*
 * Gives managed callers wrappers over two native objects. OCStepVisual_SurfaceStyleUsage converts
 * the given handle through declhdl before keeping it. OCRWStepVisual_RWSurfaceStyleUsage keeps the
 * handle unchanged. Each exposes the stored pointer through GetHandle, cast to the native type,
 * and tracks ownership in _isOwner. The second wrapper's Dispose methods both end in
 * __OCCleanUp__.
 */
using System ;
using System.Runtime.ExceptionServices ;
using System.Runtime.InteropServices ;
using System.Security ;
namespace VelreNex
{
public partial class OCStepVisual_SurfaceStyleUsage: OCMMgt_TShared
{
	public unsafe OCStepVisual_SurfaceStyleUsage ( void * handle ) : base ( null as OCDummy )
	{
		// Stays false until every assignment in the try body succeeds, which marks whether the
		// finally block must clean up.
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = true ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			// Releases the partly built object when construction threw. The exception still
			// reaches the caller.
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// Ownership comes straight from the caller, marshalled as a one-byte bool. With true it
	/// matches the one-argument constructor.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleUsage ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner ) : base ( null as OCDummy )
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
	/// Results in a null NativeHandle, and _isOwner is not touched.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleUsage ( OCDummy dummy ) : base ( dummy )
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
	public unsafe Handle_StepVisual_SurfaceStyleUsage * GetHandle (  )
	{
		// An unchecked cast, so whatever NativeHandle holds, including null, is returned as this
		// pointer type.
		Handle_StepVisual_SurfaceStyleUsage * __HandleResult = (Handle_StepVisual_SurfaceStyleUsage *) NativeHandle ;
		return __HandleResult ;
	}
}
}
namespace VelreNex
{
public partial class OCRWStepVisual_RWSurfaceStyleUsage : IDisposable
{
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe void* NativeHandle ;
	/// <summary>
	/// Default false, which the dummy constructor keeps.
	/// </summary>
	protected bool _isOwner;
	public unsafe OCRWStepVisual_RWSurfaceStyleUsage ( void * handle )
	{
		// The raw handle is kept without the declhdl call used by the first class.
		NativeHandle = handle ;
		this._isOwner = true ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleUsage ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner )
	{
		NativeHandle = handle ;
		this._isOwner = isOwner ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleUsage ( OCDummy dummy )
	{
		NativeHandle = new IntPtr ( 0 ) . ToPointer () ;
	}
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe RWStepVisual_RWSurfaceStyleUsage * GetHandle (  )
	{
		RWStepVisual_RWSurfaceStyleUsage * __HandleResult = (RWStepVisual_RWSurfaceStyleUsage *) NativeHandle ;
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
		// Either way the object reaches __OCCleanUp__. False takes the extra step through
		// ocDeleteChecked.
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
		// Cleanup already ran in Dispose(true), so no finalizer needs to run for this object.
		System.GC.SuppressFinalize ( this ) ;
	}
}
}
