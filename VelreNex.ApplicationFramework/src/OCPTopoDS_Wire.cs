/*
 * Exposes a Handle_PTopoDS_Wire pointer to managed code on top of OCPTopoDS_HShape, with no
 * members beyond a dummy constructor and a typed handle getter.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_Wire : OCPTopoDS_HShape
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_Wire(OCDummy dummy)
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
		public unsafe global::Handle_PTopoDS_Wire* GetHandle()
		{
			// This hides the base GetHandle, so code holding an OCPTopoDS_HShape reference still
			// gets the base-typed pointer.
			global::Handle_PTopoDS_Wire* retVal = (global::Handle_PTopoDS_Wire*)this.NativeHandle;
			return retVal;
		}
	}
}
