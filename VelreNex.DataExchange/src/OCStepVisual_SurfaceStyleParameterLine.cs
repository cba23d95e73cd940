/*
 * Gives managed code two wrappers over native objects. OCStepVisual_SurfaceStyleParameterLine
 * passes each incoming handle through declhdl before storing it.
 * OCRWStepVisual_RWSurfaceStyleParameterLine keeps the handle exactly as received. Both hold the
 * pointer in NativeHandle next to an _isOwner flag, and GetHandle casts that pointer back to the
 * matching native type. Disposing the second wrapper, by either path, calls __OCCleanUp__.
 */
using System ;
using System.Runtime.ExceptionServices ;
using System.Runtime.InteropServices ;
using System.Security ;
namespace VelreNex
{
public partial class OCStepVisual_SurfaceStyleParameterLine: OCMMgt_TShared
{
	public unsafe OCStepVisual_SurfaceStyleParameterLine ( void * handle ) : base ( null as OCDummy )
	{
		// A success flag rather than a catch block, so cleanup runs only when the try body did not
		// reach its last line, and the original exception is not swallowed.
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = true ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			if ( ! __ctorSuccessfull )
			{
				// Disposes the half-built object before the exception leaves the constructor, so
				// no wrapper is left holding a partial state.
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// The isOwner argument is marshalled as a single byte (U1) and decides ownership. For example,
	/// false marks the native object as owned elsewhere.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleParameterLine ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner ) : base ( null as OCDummy )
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
	/// Sets NativeHandle to null and skips _isOwner, so GetHandle on such an object returns null.
	/// </summary>
	public unsafe OCStepVisual_SurfaceStyleParameterLine ( OCDummy dummy ) : base ( dummy )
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
	public unsafe Handle_StepVisual_SurfaceStyleParameterLine * GetHandle (  )
	{
		// The pointer is cast without any check, and a null NativeHandle comes back as null.
		Handle_StepVisual_SurfaceStyleParameterLine * __HandleResult = (Handle_StepVisual_SurfaceStyleParameterLine *) NativeHandle ;
		return __HandleResult ;
	}
}
}
namespace VelreNex
{
public partial class OCRWStepVisual_RWSurfaceStyleParameterLine : IDisposable
{
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe void* NativeHandle ;
	/// <summary>
	/// False unless a handle constructor sets it, because the dummy constructor leaves it at its
	/// default.
	/// </summary>
	protected bool _isOwner;
	public unsafe OCRWStepVisual_RWSurfaceStyleParameterLine ( void * handle )
	{
		// No declhdl call here: the handle is stored as given.
		NativeHandle = handle ;
		this._isOwner = true ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleParameterLine ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner )
	{
		NativeHandle = handle ;
		this._isOwner = isOwner ;
	}
	public unsafe OCRWStepVisual_RWSurfaceStyleParameterLine ( OCDummy dummy )
	{
		NativeHandle = new IntPtr ( 0 ) . ToPointer () ;
	}
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe RWStepVisual_RWSurfaceStyleParameterLine * GetHandle (  )
	{
		RWStepVisual_RWSurfaceStyleParameterLine * __HandleResult = (RWStepVisual_RWSurfaceStyleParameterLine *) NativeHandle ;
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
		// Either value of disposing leads to __OCCleanUp__. The false branch simply routes through
		// ocDeleteChecked first.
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
		// Called after cleanup so the runtime skips any finalizer for this instance.
		System.GC.SuppressFinalize ( this ) ;
	}
}
}
