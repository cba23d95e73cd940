/*
 * Wraps a native Handle_XmlMDataStd_RelationDriver. Either pointer constructor copies the handle
 * value into a fresh block, calls Module1.aofr on it and records it in the base NativeHandle;
 * GetHandle returns it typed. The OCDummy constructor yields a wrapper with no native pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_RelationDriver : OCXmlMDF_ADriver
	{
		/// <summary>
		/// Reads the first eight bytes behind handle, so handle must be valid. The resulting
		/// wrapper always owns the copy.
		/// </summary>
		public unsafe OCXmlMDataStd_RelationDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RelationDriver* ptr2;
				Handle_XmlMDataStd_RelationDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_RelationDriver* ptr4 = (Handle_XmlMDataStd_RelationDriver*)Module1.aoft(8L);
					bool flag2 = false;
					try
					{
						// Guards against a null block. Without this check, the eight-byte write
						// would go through a null pointer.
						if (ptr4 != null)
						{
							*(long*)ptr4 = *(long*)handle;
							Module1.aofr((Handle_Standard_Transient*)ptr4);
							ptr2 = ptr4;
						}
						else
						{
							ptr2 = null;
						}
						ptr5 = ptr2;
						flag2 = true;
					}
					finally
					{
						if (!flag2)
						{
							Module1.___CxxCallUnwindDelDtor(&Module1.ugk, ptr4);
						}
					}
				}
				// NativeHandle is set only after the inner block completes, so a failure there
				// never leaves a pointer stored.
				base.NativeHandle = ptr5;
				base._isOwner = true;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCXmlMDataStd_RelationDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RelationDriver* ptr2;
				Handle_XmlMDataStd_RelationDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_RelationDriver* ptr4 = (Handle_XmlMDataStd_RelationDriver*)Module1.aoft(8L);
					bool flag2 = false;
					try
					{
						if (ptr4 != null)
						{
							*(long*)ptr4 = *(long*)handle;
							Module1.aofr((Handle_Standard_Transient*)ptr4);
							ptr2 = ptr4;
						}
						else
						{
							ptr2 = null;
						}
						ptr5 = ptr2;
						flag2 = true;
					}
					finally
					{
						if (!flag2)
						{
							Module1.___CxxCallUnwindDelDtor(&Module1.ugk, ptr4);
						}
					}
				}
				base.NativeHandle = ptr5;
				// The caller chooses ownership, and this is the only difference from the
				// one-argument constructor.
				_isOwner = isOwner;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCXmlMDataStd_RelationDriver(OCDummy dummy)
			: base(dummy)
		{
			bool flag = false;
			try
			{
				base.NativeHandle = null;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_XmlMDataStd_RelationDriver* GetHandle()
		{
			Handle_XmlMDataStd_RelationDriver* result = (Handle_XmlMDataStd_RelationDriver*)base.NativeHandle;
			return result;
		}
	}
}
