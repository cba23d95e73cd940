/*
 * Wraps native objects in managed classes that hold only an untyped pointer. Two shapes recur.
 * Standalone IDisposable classes own a NativeHandle field and an _isOwner flag, and route both
 * Dispose and the finalizer into __OCCleanUp__. Classes derived from OCPDF_Attribute,
 * OCStandard_Persistent, OCPStandard_ArrayNode, OCPCDM_Document or OCPTopoDS_TShape inherit the
 * pointer and add only a dummy constructor and a GetHandle. A dummy constructor leaves the pointer
 * null, so the object refers to nothing native until NativeHandle is assigned. GetHandle in each
 * class reinterprets that pointer with no check.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MA = System.Runtime.InteropServices.MarshalAsAttribute;
namespace VelreNex
{
	public partial class OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal: System.IDisposable
	{
	    /// <summary>
	    /// Untyped address of the native object. GetHandle casts it to the matching native type. It
	    /// is a public field, so any caller can reassign it after construction.
	    /// </summary>
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe  void* NativeHandle;
		/// <summary>
		/// Set to true by the one-argument constructor and to the caller's value by the
		/// two-argument one. The dummy constructor leaves this false initializer in force.
		/// </summary>
		protected bool _isOwner =false;
		/// <summary>
		/// Takes the pointer and marks the wrapper as owner. A caller that must not hand over
		/// ownership has to use the two-argument overload instead.
		/// </summary>
		public unsafe OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal(void* handle) 
		{
		    NativeHandle = handle;
			_isOwner=true;
		}
		/// <summary>
		/// Lets the caller choose ownership. The U1 marshaling attribute makes the bool one byte
		/// when this is reached through interop; a direct C# call is unaffected.
		/// </summary>
		public unsafe OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal(void* handle, [MA(UnmanagedType.U1)] bool isOwner) 
		{
		    NativeHandle = handle;
			_isOwner=isOwner;
		}
		
		/// <summary>
		/// Builds an empty wrapper. The OCDummy argument only selects this overload and is never
		/// read. NativeHandle becomes null and _isOwner keeps its false initializer.
		/// </summary>
		public unsafe OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal( OCDummy dummy)
		{
		    NativeHandle = (void*)0L;
		}

		/// <summary>
		/// Hidden from editor completion lists, but still callable from any code.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal* GetHandle()
		{
			// Reinterprets the stored address without changing it. A null NativeHandle, as after
			// the dummy constructor, yields a null pointer, so callers must check before
			// dereferencing.
			var tmp = (global::PDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal*)NativeHandle;
			return tmp;
		}

		/// <summary>
		/// Runs on the finalizer thread only if Dispose() has not suppressed finalization. It calls
		/// __OCCleanUp__ directly rather than going through Dispose(bool).
		/// </summary>
		~OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHArray1OfReal()
		{
			
			__OCCleanUp__();


		}
		/// <summary>
		/// Both branches call __OCCleanUp__, so the argument does not change behavior. The
		/// finalizer bypasses this method, so an override here is reached only through Dispose(),
		/// never during finalization.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual  void  Dispose ( [MA(UnmanagedType.U1)] bool A_0)
		{
			if (A_0){
				__OCCleanUp__();
			}
			else{
				__OCCleanUp__();
			}
		}
		/// <summary>
		/// Cleanup runs first and SuppressFinalize second. Once cleanup returns, the finalizer will
		/// not repeat it; if cleanup throws, finalization stays registered.
		/// </summary>
		public  void  Dispose ()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace VelreNex
{
	
	public partial class OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString: System.IDisposable
	{
	    /// <summary>
	    /// Same role as in the other standalone wrappers: the raw address that GetHandle
	    /// reinterprets as PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString*.
	    /// </summary>
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe  void* NativeHandle;
		protected bool _isOwner =false;
		/// <summary>
		/// Ownership defaults to true here; pass false through the two-argument overload when the
		/// native object must outlive this wrapper.
		/// </summary>
		public unsafe OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString(void* handle) 
		{
		    NativeHandle = handle;
			_isOwner=true;
		}
		public unsafe OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString(void* handle, [MA(UnmanagedType.U1)] bool isOwner) 
		{
		    NativeHandle = handle;
			_isOwner=isOwner;
		}
		
		/// <summary>
		/// Leaves NativeHandle null and _isOwner false, so GetHandle returns null until the field
		/// is assigned.
		/// </summary>
		public unsafe OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString( OCDummy dummy)
		{
		    NativeHandle = (void*)0L;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString* GetHandle()
		{
			// Pure cast of NativeHandle; no allocation and no validity check.
			var tmp = (global::PDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString*)NativeHandle;
			return tmp;
		}

		/// <summary>
		/// Calls cleanup directly, independent of any override of Dispose(bool).
		/// </summary>
		~OCPDataStd_VArrayTNodeOfFieldOfHArray1OfHAsciiString()
		{
			
			__OCCleanUp__();


		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual  void  Dispose ( [MA(UnmanagedType.U1)] bool A_0)
		{
			// Explicit disposal takes the same path whether A_0 is true or false.
			if (A_0){
				__OCCleanUp__();
			}
			else{
				__OCCleanUp__();
			}
		}
		public  void  Dispose ()
		{
			Dispose(true);
			// Called after Dispose(true), so the finalizer's cleanup is skipped only when disposal
			// completed.
			GC.SuppressFinalize(this);
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Managed view of a native Handle_PDataXtd_Axis. Pointer storage and disposal come from
	/// OCPDF_Attribute; this class adds the dummy constructor and a typed GetHandle.
	/// </summary>
	public class OCPDataXtd_Axis: OCPDF_Attribute
	{
		#region Constructors
		/// <summary>
		/// The base constructor runs with the same OCDummy before this body, which then clears
		/// NativeHandle.
		/// </summary>
		public unsafe OCPDataXtd_Axis(OCDummy dummy):base(dummy)
		{
			// Set only after the try body completes, so the finally block can tell a normal exit
			// from an exception.
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				// The flag is still false here only if the try body threw. The caller then never
				// receives the object, so the base disposal runs before the exception leaves the
				// constructor.
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		/// <summary>
		/// The new modifier hides the base GetHandle rather than overriding it. A call through an
		/// OCPDF_Attribute reference gets the base pointer type; a call through this type gets
		/// Handle_PDataXtd_Axis*.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Axis* GetHandle()
		{
			// Same address as NativeHandle with a different static type; null after the dummy
			// constructor.
			var tmp = (global::Handle_PDataXtd_Axis*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Same dummy-construct pattern as the other OCPDF_Attribute wrappers; its GetHandle exposes
	/// the pointer as Handle_PNaming_NamedShape*.
	/// </summary>
	public class OCPNaming_NamedShape: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPNaming_NamedShape(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_NamedShape* GetHandle()
		{
			// No type check is made: whatever NativeHandle holds is read as
			// Handle_PNaming_NamedShape*.
			var tmp = (global::Handle_PNaming_NamedShape*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_Constraint, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_Constraint: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_Constraint(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					// A failed constructor is cleaned up through the base's explicit-disposal
					// path, Dispose(true).
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Constraint* GetHandle()
		{
			var tmp = (global::Handle_PDataXtd_Constraint*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_Geometry, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_Geometry: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_Geometry(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				// Assigned last in the try, so an exception anywhere earlier in the body leaves
				// the flag false.
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Geometry* GetHandle()
		{
			var tmp = (global::Handle_PDataXtd_Geometry*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_PatternStd, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_PatternStd: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_PatternStd(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		/// <summary>
		/// Hides the base GetHandle, so the pointer type returned depends on the static type of the
		/// reference used.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_PatternStd* GetHandle()
		{
			var tmp = (global::Handle_PDataXtd_PatternStd*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_Placement, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_Placement: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_Placement(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					// Releases base state only on the exception path; a normal construction leaves
					// disposal to the caller.
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Placement* GetHandle()
		{
			var tmp = (global::Handle_PDataXtd_Placement*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_Plane, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_Plane: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_Plane(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				// Marks success after NativeHandle is cleared, so the finally block skips
				// disposal.
				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Plane* GetHandle()
		{
			var tmp = (global::Handle_PDataXtd_Plane*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_Point, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_Point: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_Point(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Point* GetHandle()
		{
			// Returns null for an object made by the dummy constructor.
			var tmp = (global::Handle_PDataXtd_Point*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_Position, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_Position: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_Position(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Position* GetHandle()
		{
			var tmp = (global::Handle_PDataXtd_Position*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDataXtd_Shape, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDataXtd_Shape: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDataXtd_Shape(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDataXtd_Shape* GetHandle()
		{
			var tmp = (global::Handle_PDataXtd_Shape*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Derives from OCStandard_Persistent rather than OCPDF_Attribute, so the base.Dispose(true)
	/// below and the hidden GetHandle are that class's members.
	/// </summary>
	public class OCPDF_Data: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPDF_Data(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDF_Data* GetHandle()
		{
			// Reinterprets the inherited pointer as Handle_PDF_Data*.
			var tmp = (global::Handle_PDF_Data*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDF_Reference, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDF_Reference: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDF_Reference(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDF_Reference* GetHandle()
		{
			var tmp = (global::Handle_PDF_Reference*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDF_TagSource, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDF_TagSource: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDF_TagSource(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDF_TagSource* GetHandle()
		{
			var tmp = (global::Handle_PDF_TagSource*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCPStandard_ArrayNode; base construction and failure cleanup therefore go through
	/// that class.
	/// </summary>
	public class OCPDF_VArrayNodeOfFieldOfHAttributeArray1: OCPStandard_ArrayNode
	{
		#region Constructors
		public unsafe OCPDF_VArrayNodeOfFieldOfHAttributeArray1(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDF_VArrayNodeOfFieldOfHAttributeArray1* GetHandle()
		{
			// Reinterprets the inherited pointer as
			// Handle_PDF_VArrayNodeOfFieldOfHAttributeArray1*.
			var tmp = (global::Handle_PDF_VArrayNodeOfFieldOfHAttributeArray1*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	
	public partial class OCPDF_VArrayTNodeOfFieldOfHAttributeArray1: System.IDisposable
	{
	    /// <summary>
	    /// Raw address for this standalone wrapper. Unlike the derived classes, this type declares
	    /// its own pointer and disposal.
	    /// </summary>
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe  void* NativeHandle;
		protected bool _isOwner =false;
		/// <summary>
		/// Marks the wrapper as owner of the given address.
		/// </summary>
		public unsafe OCPDF_VArrayTNodeOfFieldOfHAttributeArray1(void* handle) 
		{
		    NativeHandle = handle;
			_isOwner=true;
		}
		public unsafe OCPDF_VArrayTNodeOfFieldOfHAttributeArray1(void* handle, [MA(UnmanagedType.U1)] bool isOwner) 
		{
		    NativeHandle = handle;
			_isOwner=isOwner;
		}
		
		/// <summary>
		/// Empty wrapper: null pointer, ownership left false.
		/// </summary>
		public unsafe OCPDF_VArrayTNodeOfFieldOfHAttributeArray1( OCDummy dummy)
		{
		    NativeHandle = (void*)0L;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::PDF_VArrayTNodeOfFieldOfHAttributeArray1* GetHandle()
		{
			// Cast with no null check; the dummy constructor makes this return null.
			var tmp = (global::PDF_VArrayTNodeOfFieldOfHAttributeArray1*)NativeHandle;
			return tmp;
		}

		~OCPDF_VArrayTNodeOfFieldOfHAttributeArray1()
		{
			
			__OCCleanUp__();


		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual  void  Dispose ( [MA(UnmanagedType.U1)] bool A_0)
		{
			if (A_0){
				// Same cleanup call as the other branch.
				__OCCleanUp__();
			}
			else{
				__OCCleanUp__();
			}
		}
		public  void  Dispose ()
		{
			// Finalization is suppressed only after cleanup returns normally.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Derives from OCPCDM_Document; its GetHandle hides that base's version and returns
	/// Handle_PDocStd_Document*.
	/// </summary>
	public class OCPDocStd_Document: OCPCDM_Document
	{
		#region Constructors
		public unsafe OCPDocStd_Document(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDocStd_Document* GetHandle()
		{
			var tmp = (global::Handle_PDocStd_Document*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PDocStd_XLink, built on OCPDF_Attribute.
	/// </summary>
	public class OCPDocStd_XLink: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPDocStd_XLink(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PDocStd_XLink* GetHandle()
		{
			var tmp = (global::Handle_PDocStd_XLink*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PFunction_Function, built on OCPDF_Attribute.
	/// </summary>
	public class OCPFunction_Function: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPFunction_Function(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PFunction_Function* GetHandle()
		{
			var tmp = (global::Handle_PFunction_Function*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCStandard_Persistent and exposes the pointer as
	/// Handle_PNaming_HArray1OfNamedShape*.
	/// </summary>
	public class OCPNaming_HArray1OfNamedShape: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPNaming_HArray1OfNamedShape(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_HArray1OfNamedShape* GetHandle()
		{
			var tmp = (global::Handle_PNaming_HArray1OfNamedShape*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCStandard_Persistent and exposes the pointer as Handle_PNaming_Name*.
	/// </summary>
	public class OCPNaming_Name: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPNaming_Name(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_Name* GetHandle()
		{
			var tmp = (global::Handle_PNaming_Name*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCStandard_Persistent and exposes the pointer as Handle_PTopoDS_HArray1OfShape1*.
	/// </summary>
	public class OCPTopoDS_HArray1OfShape1: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPTopoDS_HArray1OfShape1(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PTopoDS_HArray1OfShape1* GetHandle()
		{
			var tmp = (global::Handle_PTopoDS_HArray1OfShape1*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Distinct from OCPNaming_Name only in its handle type, Handle_PNaming_Name_1*; construction
	/// is identical.
	/// </summary>
	public class OCPNaming_Name_1: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPNaming_Name_1(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_Name_1* GetHandle()
		{
			var tmp = (global::Handle_PNaming_Name_1*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Same construction as OCPNaming_Name; GetHandle returns Handle_PNaming_Name_2*.
	/// </summary>
	public class OCPNaming_Name_2: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPNaming_Name_2(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_Name_2* GetHandle()
		{
			var tmp = (global::Handle_PNaming_Name_2*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PNaming_Naming, built on OCPDF_Attribute.
	/// </summary>
	public class OCPNaming_Naming: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPNaming_Naming(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_Naming* GetHandle()
		{
			var tmp = (global::Handle_PNaming_Naming*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Same pattern as OCPNaming_Naming, with Handle_PNaming_Naming_1* as the handle type.
	/// </summary>
	public class OCPNaming_Naming_1: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPNaming_Naming_1(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_Naming_1* GetHandle()
		{
			var tmp = (global::Handle_PNaming_Naming_1*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Same pattern as OCPNaming_Naming, with Handle_PNaming_Naming_2* as the handle type.
	/// </summary>
	public class OCPNaming_Naming_2: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPNaming_Naming_2(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_Naming_2* GetHandle()
		{
			var tmp = (global::Handle_PNaming_Naming_2*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCPStandard_ArrayNode; GetHandle returns
	/// Handle_PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape*.
	/// </summary>
	public class OCPNaming_VArrayNodeOfFieldOfHArray1OfNamedShape: OCPStandard_ArrayNode
	{
		#region Constructors
		public unsafe OCPNaming_VArrayNodeOfFieldOfHArray1OfNamedShape(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape* GetHandle()
		{
			var tmp = (global::Handle_PNaming_VArrayNodeOfFieldOfHArray1OfNamedShape*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	
	public partial class OCPNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape: System.IDisposable
	{
	    /// <summary>
	    /// Raw address for this standalone wrapper; GetHandle casts it to
	    /// PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape*.
	    /// </summary>
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe  void* NativeHandle;
		protected bool _isOwner =false;
		public unsafe OCPNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape(void* handle) 
		{
		    NativeHandle = handle;
			_isOwner=true;
		}
		/// <summary>
		/// Caller-chosen ownership; the other constructors fix it at true or leave it false.
		/// </summary>
		public unsafe OCPNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape(void* handle, [MA(UnmanagedType.U1)] bool isOwner) 
		{
		    NativeHandle = handle;
			_isOwner=isOwner;
		}
		
		public unsafe OCPNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape( OCDummy dummy)
		{
		    NativeHandle = (void*)0L;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape* GetHandle()
		{
			var tmp = (global::PNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape*)NativeHandle;
			return tmp;
		}

		~OCPNaming_VArrayTNodeOfFieldOfHArray1OfNamedShape()
		{
			
			// Same cleanup as explicit disposal, run only if finalization was not suppressed.
			__OCCleanUp__();


		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual  void  Dispose ( [MA(UnmanagedType.U1)] bool A_0)
		{
			if (A_0){
				__OCCleanUp__();
			}
			else{
				__OCCleanUp__();
			}
		}
		public  void  Dispose ()
		{
			Dispose(true);
			// Prevents the finalizer from repeating the cleanup just done.
			GC.SuppressFinalize(this);
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCStandard_Persistent and exposes the pointer as Handle_PPoly_HArray1OfTriangle*.
	/// </summary>
	public class OCPPoly_HArray1OfTriangle: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPPoly_HArray1OfTriangle(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PPoly_HArray1OfTriangle* GetHandle()
		{
			var tmp = (global::Handle_PPoly_HArray1OfTriangle*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCPStandard_ArrayNode and exposes the pointer as
	/// Handle_PPoly_VArrayNodeOfFieldOfHArray1OfTriangle*.
	/// </summary>
	public class OCPPoly_VArrayNodeOfFieldOfHArray1OfTriangle: OCPStandard_ArrayNode
	{
		#region Constructors
		public unsafe OCPPoly_VArrayNodeOfFieldOfHArray1OfTriangle(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PPoly_VArrayNodeOfFieldOfHArray1OfTriangle* GetHandle()
		{
			var tmp = (global::Handle_PPoly_VArrayNodeOfFieldOfHArray1OfTriangle*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	
	public partial class OCPPoly_VArrayTNodeOfFieldOfHArray1OfTriangle: System.IDisposable
	{
	    /// <summary>
	    /// Raw address for this standalone wrapper; it is null after the dummy constructor.
	    /// </summary>
	    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe  void* NativeHandle;
		protected bool _isOwner =false;
		/// <summary>
		/// Takes ownership of the given address.
		/// </summary>
		public unsafe OCPPoly_VArrayTNodeOfFieldOfHArray1OfTriangle(void* handle) 
		{
		    NativeHandle = handle;
			_isOwner=true;
		}
		public unsafe OCPPoly_VArrayTNodeOfFieldOfHArray1OfTriangle(void* handle, [MA(UnmanagedType.U1)] bool isOwner) 
		{
		    NativeHandle = handle;
			_isOwner=isOwner;
		}
		
		public unsafe OCPPoly_VArrayTNodeOfFieldOfHArray1OfTriangle( OCDummy dummy)
		{
		    NativeHandle = (void*)0L;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe global::PPoly_VArrayTNodeOfFieldOfHArray1OfTriangle* GetHandle()
		{
			// Plain cast of the stored address; no validity check.
			var tmp = (global::PPoly_VArrayTNodeOfFieldOfHArray1OfTriangle*)NativeHandle;
			return tmp;
		}

		~OCPPoly_VArrayTNodeOfFieldOfHArray1OfTriangle()
		{
			
			__OCCleanUp__();


		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual  void  Dispose ( [MA(UnmanagedType.U1)] bool A_0)
		{
			// Both branches are the same, so A_0 has no effect on the outcome.
			if (A_0){
				__OCCleanUp__();
			}
			else{
				__OCCleanUp__();
			}
		}
		public  void  Dispose ()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace VelreNex
{
	/// <summary>
	/// Wrapper for Handle_PPrsStd_AISPresentation, built on OCPDF_Attribute.
	/// </summary>
	public class OCPPrsStd_AISPresentation: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPPrsStd_AISPresentation(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PPrsStd_AISPresentation* GetHandle()
		{
			var tmp = (global::Handle_PPrsStd_AISPresentation*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Same pattern as OCPPrsStd_AISPresentation, with Handle_PPrsStd_AISPresentation_1* as the
	/// handle type.
	/// </summary>
	public class OCPPrsStd_AISPresentation_1: OCPDF_Attribute
	{
		#region Constructors
		public unsafe OCPPrsStd_AISPresentation_1(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PPrsStd_AISPresentation_1* GetHandle()
		{
			var tmp = (global::Handle_PPrsStd_AISPresentation_1*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCStandard_Persistent and exposes the pointer as Handle_PTopLoc_ItemLocation*.
	/// </summary>
	public class OCPTopLoc_ItemLocation: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPTopLoc_ItemLocation(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PTopLoc_ItemLocation* GetHandle()
		{
			var tmp = (global::Handle_PTopLoc_ItemLocation*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Built on OCStandard_Persistent and exposes the pointer as Handle_PTopoDS_HArray1OfHShape*.
	/// </summary>
	public class OCPTopoDS_HArray1OfHShape: OCStandard_Persistent
	{
		#region Constructors
		public unsafe OCPTopoDS_HArray1OfHShape(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PTopoDS_HArray1OfHShape* GetHandle()
		{
			var tmp = (global::Handle_PTopoDS_HArray1OfHShape*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
namespace VelreNex
{
	/// <summary>
	/// Derives from OCPTopoDS_TShape, so base construction and failure cleanup go through that
	/// class; GetHandle returns Handle_PTopoDS_TCompound*.
	/// </summary>
	public class OCPTopoDS_TCompound: OCPTopoDS_TShape
	{
		#region Constructors
		public unsafe OCPTopoDS_TCompound(OCDummy dummy):base(dummy)
		{
			bool __8_ok = false;
			try
			{

				NativeHandle = (void*)0L;
				__8_ok = true;
			}
			finally
			{
				if (!__8_ok)
				{
					// Runs only if clearing NativeHandle threw, releasing what the
					// OCPTopoDS_TShape constructor set up.
					base.Dispose(true);
				}
			}

		}


		#endregion




		#region Class members

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe new global::Handle_PTopoDS_TCompound* GetHandle()
		{
			var tmp = (global::Handle_PTopoDS_TCompound*)NativeHandle;
			return tmp;
		}

		#endregion
	}
}
