/*
 * Presents the inherited NativeHandle as a Handle_PTopoDS_Solid pointer; everything else,
 * including location and orientation forwarding, is inherited from OCPTopoDS_HShape.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_Solid : OCPTopoDS_HShape
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_Solid(OCDummy dummy)
			: base(dummy)
		{
			try
			{
				NativeHandle = ((void*)(0L));
			}
			catch
			{
				// If the try block throws, Dispose(true) is called and the exception is rethrown
				// unchanged.
				Dispose(true);
				throw;
			}
		}

		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_PTopoDS_Solid* GetHandle()
		{
			global::Handle_PTopoDS_Solid* retVal = (global::Handle_PTopoDS_Solid*)this.NativeHandle;
			return retVal;
		}
	}
}
