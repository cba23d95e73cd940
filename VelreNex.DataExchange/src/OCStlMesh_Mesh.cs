/*
 * Wraps a native Handle_StlMesh_Mesh in an OCMMgt_TShared subclass. The two pointer constructors
 * copy the caller's 8-byte handle into a new NativeModule allocation, register it through
 * BeginScope and keep that copy as NativeHandle. The dummy constructor leaves NativeHandle null,
 * and GetHandle casts NativeHandle back to the typed handle pointer.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
	public class OCStlMesh_Mesh : OCMMgt_TShared
	{
		public unsafe OCStlMesh_Mesh(void* handle)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StlMesh_Mesh* copy = (Handle_StlMesh_Mesh*)NativeModule.OperatorNew(8uL);
				if (copy != null)
				{
					// copied guards the block: if the eight-byte copy or BeginScope throws, the
					// finally deletes the block before the outer finally disposes the base.
					bool copied = false;
					try
					{
						*(long*)copy = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)copy);
						copied = true;
					}
					finally
					{
						if (!copied)
						{
							NativeModule.OperatorDelete(copy);
						}
					}
				}
				NativeHandle = copy;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCStlMesh_Mesh(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
			: base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_StlMesh_Mesh* copy = (Handle_StlMesh_Mesh*)NativeModule.OperatorNew(8uL);
				if (copy != null)
				{
					bool copied = false;
					try
					{
						*(long*)copy = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)copy);
						copied = true;
					}
					finally
					{
						if (!copied)
						{
							NativeModule.OperatorDelete(copy);
						}
					}
				}
				NativeHandle = copy;
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCStlMesh_Mesh(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns the address of the stored copy, not the pointer originally passed to the
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_StlMesh_Mesh* GetHandle()
		{
			return (Handle_StlMesh_Mesh*)NativeHandle;
		}
	}
}
