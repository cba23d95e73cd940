/*
 * Wraps native objects for managed use. OCStepVisual_Template derives from
 * OCStepRepr_Representation and stores a pointer obtained from declhdl. OCRWStepVisual_RWTemplate
 * stores the raw handle it receives. Each pairs that pointer with an _isOwner flag and returns it
 * through GetHandle as its native type. Disposing the second wrapper runs __OCCleanUp__ on both
 * paths.
 */
using System ;
using System.Runtime.ExceptionServices ;
using System.Runtime.InteropServices ;
using System.Security ;
namespace VelreNex
{
public partial class OCStepVisual_Template: OCStepRepr_Representation
{
	public unsafe OCStepVisual_Template ( void * handle ) : base ( null as OCDummy )
	{
		// Marks whether the try body ran to its end, so the finally block cleans up only on
		// failure.
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = true ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			// A construction that threw is disposed here, and the exception is then rethrown
			// implicitly as finally exits.
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// Passing false leaves ownership with someone else, and passing true equals the one-argument
	/// form.
	/// </summary>
	public unsafe OCStepVisual_Template ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner ) : base ( null as OCDummy )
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
	/// Yields a wrapper with a null pointer, and GetHandle on it returns null.
	/// </summary>
	public unsafe OCStepVisual_Template ( OCDummy dummy ) : base ( dummy )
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
	public unsafe Handle_StepVisual_Template * GetHandle (  )
	{
		// Only relabels the stored pointer, with no validation of its target.
		Handle_StepVisual_Template * __HandleResult = (Handle_StepVisual_Template *) NativeHandle ;
		return __HandleResult ;
	}
}
}
namespace VelreNex
{
public partial class OCRWStepVisual_RWTemplate : IDisposable
{
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe void* NativeHandle ;
	/// <summary>
	/// Left false by the dummy constructor.
	/// </summary>
	protected bool _isOwner;
	public unsafe OCRWStepVisual_RWTemplate ( void * handle )
	{
		// Stored directly, with no declhdl step.
		NativeHandle = handle ;
		this._isOwner = true ;
	}
	public unsafe OCRWStepVisual_RWTemplate ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner )
	{
		NativeHandle = handle ;
		this._isOwner = isOwner ;
	}
	public unsafe OCRWStepVisual_RWTemplate ( OCDummy dummy )
	{
		NativeHandle = new IntPtr ( 0 ) . ToPointer () ;
	}
	[ System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never) ]
	public unsafe RWStepVisual_RWTemplate * GetHandle (  )
	{
		RWStepVisual_RWTemplate * __HandleResult = (RWStepVisual_RWTemplate *) NativeHandle ;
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
		// True calls __OCCleanUp__ directly, and false reaches it through ocDeleteChecked.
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
		// Stops the runtime from finalizing an object already cleaned up.
		System.GC.SuppressFinalize ( this ) ;
	}
}
}
