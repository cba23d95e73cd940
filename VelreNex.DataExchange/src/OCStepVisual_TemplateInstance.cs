/*
 * Wraps a native object behind a managed class derived from OCStepRepr_MappedItem. The
 * constructors store, in NativeHandle, either the declhdl result for a given handle or null for
 * the dummy form, and GetHandle casts that pointer back to its native type.
 */
using System ;
using System.Runtime.InteropServices ;
using System.Security ;
namespace VelreNex
{
public partial class OCStepVisual_TemplateInstance: OCStepRepr_MappedItem
{
	public unsafe OCStepVisual_TemplateInstance ( void * handle ) : base ( null as OCDummy )
	{
		// Becomes true only after the handle and ownership are set, so the finally block can
		// detect a thrown exception.
		bool __ctorSuccessfull = false ;
		try
		{
			NativeHandle = new IntPtr ( declhdl ( handle ) ) . ToPointer () ;
			this._isOwner = true ;
			__ctorSuccessfull = true ;
		}
		finally
		{
			// Disposes the partial object on failure, while the exception still propagates.
			if ( ! __ctorSuccessfull )
			{
				this.Dispose ( true ) ;
			}
		}
	}
	/// <summary>
	/// With isOwner false the wrapper does not own the native object.
	/// </summary>
	public unsafe OCStepVisual_TemplateInstance ( void * handle, [ MarshalAs (UnmanagedType.U1) ] bool isOwner ) : base ( null as OCDummy )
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
	public unsafe OCStepVisual_TemplateInstance ( OCDummy dummy ) : base ( dummy )
	{
		bool __ctorSuccessfull = false ;
		try
		{
			// Null pointer, with _isOwner left untouched.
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
	public unsafe Handle_StepVisual_TemplateInstance * GetHandle (  )
	{
		// An unchecked cast that returns null for a dummy-built object.
		Handle_StepVisual_TemplateInstance * __HandleResult = (Handle_StepVisual_TemplateInstance *) NativeHandle ;
		return __HandleResult ;
	}
}
}
