/*
 * Wraps two native objects for managed callers. OCStepVisual_SurfaceStyleFillArea stores the
 * pointer that declhdl returns for the handle it is given. OCRWStepVisual_RWSurfaceStyleFillArea
 * stores the raw handle unchanged. Each records in _isOwner whether the wrapper owns the native
 * object, and each offers GetHandle to return that same pointer as its typed native type. The
 * second class has its own Dispose pair, and both of its paths end in __OCCleanUp__.
 */
using System ;
using System.Runtime.ExceptionServices ;
using System.Runtime.InteropServices ;
using System.Security ;
namespace VelreNex
{
public partial class OCStepVisual_SurfaceStyleFillArea: OCMMgt_TShared
{
	public unsafe OCStepVisual_SurfaceStyleFillArea ( void * handle ) : base ( null as OCDummy )
	{
		// Stays false if declhdl or the pointer conversion throws, which lets the finally block
		// tell a failed construction from a finished one.
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = true ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			// On failure Dispose(true) releases what the partly built object holds. The exception
			// still propagates, because finally does not catch it.
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// Same as the one-argument form except for ownership: with isOwner false the wrapper refers to
	/// a native object it does not own, and the one-argument form equals passing true.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleFillArea ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner ) : base ( null as OCDummy )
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
	/// Produces an empty wrapper with a null NativeHandle and leaves _isOwner as the base set it,
	/// so GetHandle on it returns null.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleFillArea ( OCDummy dummy ) : base ( dummy )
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
	public unsafe Handle_StepVisual_SurfaceStyleFillArea * GetHandle (  )
	{
		// A bare reinterpreting cast with no null or type check, so the caller must know
		// NativeHandle really points at this native type.
		Handle_StepVisual_SurfaceStyleFillArea * __HandleResult = (Handle_StepVisual_SurfaceStyleFillArea *) NativeHandle ;
		return __HandleResult ;
	}
}
}
namespace VelreNex
{
public partial class OCRWStepVisual_RWSurfaceStyleFillArea : IDisposable
{
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe void* NativeHandle ;
	/// <summary>
	/// Defaults to false, and the dummy constructor never assigns it.
	/// </summary>
	protected bool _isOwner;
	public unsafe OCRWStepVisual_RWSurfaceStyleFillArea ( void * handle )
	{
		// Kept exactly as passed, without the declhdl step the first class applies.
		NativeHandle = handle ;
		this._isOwner = true ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleFillArea ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner )
	{
		NativeHandle = handle ;
		this._isOwner = isOwner ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleFillArea ( OCDummy dummy )
	{
		NativeHandle = new IntPtr ( 0 ) . ToPointer () ;
	}
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe RWStepVisual_RWSurfaceStyleFillArea * GetHandle (  )
	{
		RWStepVisual_RWSurfaceStyleFillArea * __HandleResult = (RWStepVisual_RWSurfaceStyleFillArea *) NativeHandle ;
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
		// Both branches reach __OCCleanUp__: true calls it directly, and false goes through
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
		// Cleanup has already run, so the runtime is told not to run a finalizer for this object.
		System.GC.SuppressFinalize ( this ) ;
	}
}
}
