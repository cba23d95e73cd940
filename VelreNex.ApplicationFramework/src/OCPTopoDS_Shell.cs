/*
 * Typed wrapper over a Handle_PTopoDS_Shell pointer with no fields of its own; its state and
 * native calls come from OCPTopoDS_HShape, and it has one constructor.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_Shell : OCPTopoDS_HShape
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_Shell(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				// The dummy path stores zero, so no native object is attached and GetHandle
				// returns null.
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
		public unsafe global::Handle_PTopoDS_Shell* GetHandle()
		{
			global::Handle_PTopoDS_Shell* retVal = (global::Handle_PTopoDS_Shell*)this.NativeHandle;
			return retVal;
		}
	}
}
