/*
 * Wraps a native CDM_MapOfDocument pointer on an OCTCollection_BasicMap base. The constructors
 * store the caller's pointer unchanged together with an ownership flag, and GetHandle reinterprets
 * the base NativeHandle as the typed map pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using VelreNex;


namespace VelreNex
{
	public class OCCDM_MapOfDocument
		: OCTCollection_BasicMap
	{
		public unsafe OCCDM_MapOfDocument(void* handle)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// Stored without copying, so this wrapper and the caller refer to the same native
				// map.
				base.NativeHandle = handle;
				base._isOwner = true;
				succeeded = true;
			}
			finally
			{
				// Reached with succeeded false only if an assignment threw; the base Dispose(true)
				// runs first.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		public unsafe OCCDM_MapOfDocument(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = handle;
				base._isOwner = isOwner;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		public unsafe OCCDM_MapOfDocument(OCDummy dummy)
			: base(dummy)
		{
			bool succeeded = false;
			try
			{
				// The dummy only sends construction to the base; the handle stays zero.
				base.NativeHandle = (void*)0L;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe CDM_MapOfDocument* GetHandle()
		{
			CDM_MapOfDocument* result = (CDM_MapOfDocument*)((ulong)base.NativeHandle);
			return result;
		}
	}
}
