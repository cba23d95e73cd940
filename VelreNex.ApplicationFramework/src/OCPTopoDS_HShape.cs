/*
 * Wraps a native shape handle and forwards location and orientation calls to native routines. Each
 * method gets the handle through GetHandle and reads the 8-byte object address stored in it.
 * NativeHandle must therefore be non-zero before these calls, but the dummy constructor sets it to
 * zero.
 */
namespace VelreNex

{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections.ObjectModel;


	public class OCPTopoDS_HShape : OCObjMgt_ExternShareable
	{

		/// <Summary>
		/// Constructor - do not use it<br/>
		/// </summary>
		public unsafe OCPTopoDS_HShape(OCDummy dummy)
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
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Location(OCPTopLoc_Location L)
		{
			global::Handle_PTopoDS_HShape* instance;
			global::PTopLoc_Location* __L = (global::PTopLoc_Location*)L.NativeHandle;
			{
				instance = GetHandle();
				// Dereferencing the handle gives the object address, which is passed to bdgp
				// together with L's native pointer.
				global::Module1.bdgp(*(long*)instance, __L);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe void Orientation(OCTopAbs_Orientation O)
		{
			global::Handle_PTopoDS_HShape* instance;
			// This is a plain numeric cast, so both enums must keep matching values.
			global::TopAbs_Orientation __O = (global::TopAbs_Orientation)O;
			{
				instance = GetHandle();
				global::Module1.bdgq(*(long*)instance, __O);
			}
		}

		/// <Summary>
		/// Translate C++ method<br/>
		/// </summary>
		public unsafe OCPTopLoc_Location _CSFDB_GetPTopoDS_HShapemyLocation()
		{
			OCPTopLoc_Location __retval = null;
			OCPTopLoc_Location result;
			global::PTopLoc_Location* __o;
			global::Handle_PTopoDS_HShape* __n = GetHandle();
			// The location sits 40 bytes past the object address: for example, an address of
			// 0x1000 gives 0x1028. The result points inside the shape, and passing false means the
			// wrapper does not own it.
			__o = (global::PTopLoc_Location*)(*(long*)__n + 40L);
			__retval = new OCPTopLoc_Location((void*)__o, false);
			result = __retval;
			return result;
		}

		/// <Summary>
		/// gets a native handle.
		/// </Summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Handle_PTopoDS_HShape* GetHandle()
		{
			global::Handle_PTopoDS_HShape* retVal = (global::Handle_PTopoDS_HShape*)this.NativeHandle;
			return retVal;
		}
	}
}
