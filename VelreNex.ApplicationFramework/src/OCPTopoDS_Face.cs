/*
 * Subclass of OCPTopoDS_HShape that adds only a dummy constructor and a GetHandle typed as
 * Handle_PTopoDS_Face, and it starts with a zero handle.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_Face : OCPTopoDS_HShape
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_Face(OCDummy dummy)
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
		public unsafe global::Handle_PTopoDS_Face* GetHandle()
		{
			// There is no null check, so after dummy construction this returns a null pointer that
			// callers must not dereference.
			global::Handle_PTopoDS_Face* retVal = (global::Handle_PTopoDS_Face*)this.NativeHandle;
			return retVal;
		}
	}
}
