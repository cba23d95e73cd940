/*
 * Wraps a native Handle_IGESGeom_SplineCurve under OCIGESData_IGESEntity. The base is built with a
 * null OCDummy. Each pointer constructor copies the 8 bytes at handle into a fresh slot from
 * Module1.cwns, calls Module1.cwnp on that slot and keeps it as NativeHandle. The OCDummy
 * constructor attaches nothing, and GetHandle casts NativeHandle back to
 * Handle_IGESGeom_SplineCurve.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCIGESGeom_SplineCurve : OCIGESData_IGESEntity
	{
		/// <exclude/>
		public unsafe OCIGESGeom_SplineCurve(void* handle) : base((OCDummy) null) {
			bool flag = false;
			try {
				// The first long at handle is read, so handle must be non-null and 8 bytes long.
				// If Module1.cwns returns null, the object is built with a null NativeHandle and
				// no exception.
				Handle_IGESGeom_SplineCurve* ptr = (Handle_IGESGeom_SplineCurve*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_IGESGeom_SplineCurve* value;
				Handle_IGESGeom_SplineCurve* value2;
				try {
					if (ptr != null) {
						*(long*) ptr = *(long*) handle;
						Module1.cwnp((Handle_Standard_Transient*) ptr);
						value = ptr;
					}
					else {
						value = null;
					}
					value2 = value;
					// If the copy or Module1.cwnp throws first, flag2 stays false and the finally
					// hands ptr and Module1.avnj to Module1.___CxxCallUnwindDelDtor.
					flag2 = true;
				}
				finally {
					if (!flag2) {
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, (void*) ptr);
					}
				}
				this.NativeHandle = value2;
				this._isOwner = true;
				bool flag3 = true;
				flag = flag3;
			}
			finally {
				// Because the outer flag is set last, any failure in the steps above also reaches
				// base.Dispose(true).
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCIGESGeom_SplineCurve(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null) {
			bool flag = false;
			try {
				Handle_IGESGeom_SplineCurve* ptr = (Handle_IGESGeom_SplineCurve*) Module1.cwns(8uL);
				bool flag2 = false;
				Handle_IGESGeom_SplineCurve* value;
				Handle_IGESGeom_SplineCurve* value2;
				try {
					if (ptr != null) {
						*(long*) ptr = *(long*) handle;
						Module1.cwnp((Handle_Standard_Transient*) ptr);
						value = ptr;
					}
					else {
						value = null;
					}
					value2 = value;
					flag2 = true;
				}
				finally {
					if (!flag2) {
						Module1.___CxxCallUnwindDelDtor(&Module1.avnj, (void*) ptr);
					}
				}
				this.NativeHandle = value2;
				// This is the only difference from the one-argument form, which stores true.
				this._isOwner = isOwner;
				bool flag3 = true;
				flag = flag3;
			}
			finally {
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		public unsafe OCIGESGeom_SplineCurve(OCDummy dummy) : base(dummy) {
			bool flag = false;
			try {
				this.NativeHandle = null;
				bool flag2 = true;
				flag = flag2;
			}
			finally {
				if (!flag) {
					base.Dispose(true);
				}
			}
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IGESGeom_SplineCurve* GetHandle() {
			Handle_IGESGeom_SplineCurve* result = (Handle_IGESGeom_SplineCurve*) this.NativeHandle;
			return result;
		}
	}
}
