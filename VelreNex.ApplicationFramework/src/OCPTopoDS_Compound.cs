/*
 * Managed wrapper that types the inherited native pointer as Handle_PTopoDS_Compound; it makes no
 * native calls of its own beyond those of OCPTopoDS_HShape.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_Compound : OCPTopoDS_HShape
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_Compound(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				NativeHandle = ((void*)(0L));
			}
			catch
			{
				// Dispose(true) is called before the bare throw, which rethrows the original
				// exception with its stack trace.
				Dispose(true);
				throw;
			}
		}

		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_PTopoDS_Compound* GetHandle()
		{
			global::Handle_PTopoDS_Compound* retVal = (global::Handle_PTopoDS_Compound*)this.NativeHandle;
			return retVal;
		}
	}
}
