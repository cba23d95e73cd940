/*
 * Wraps a Handle_PTopoDS_Edge pointer held in the inherited NativeHandle; the location and
 * orientation calls come from OCPTopoDS_HShape.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_Edge : OCPTopoDS_HShape
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_Edge(OCDummy dummy)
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
		public unsafe global::Handle_PTopoDS_Edge* GetHandle()
		{
			// Because it is not virtual, this GetHandle is chosen by the static type, and calls
			// made inside OCPTopoDS_HShape use the base version.
			global::Handle_PTopoDS_Edge* retVal = (global::Handle_PTopoDS_Edge*)this.NativeHandle;
			return retVal;
		}
	}
}
