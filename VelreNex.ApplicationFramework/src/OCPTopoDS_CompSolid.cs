/*
 * Exposes a native Handle_PTopoDS_CompSolid pointer to managed code and inherits shape behaviour
 * from OCPTopoDS_HShape; its one constructor leaves NativeHandle at zero.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_CompSolid : OCPTopoDS_HShape
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_CompSolid(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				NativeHandle = ((void*)(0L));
			}
			catch
			{
				Dispose(true);
				throw;
			}
		}

		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_PTopoDS_CompSolid* GetHandle()
		{
			// This is a cast of the stored pointer, so it is null after dummy construction, and it
			// hides rather than overrides the base GetHandle.
			global::Handle_PTopoDS_CompSolid* retVal = (global::Handle_PTopoDS_CompSolid*)this.NativeHandle;
			return retVal;
		}
	}
}
