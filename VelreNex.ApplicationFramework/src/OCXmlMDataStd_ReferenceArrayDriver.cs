/*
 * Wraps a native Handle_XmlMDataStd_ReferenceArrayDriver. Constructors taking a pointer fill a new
 * block with a copy of the handle's first eight bytes, pass it to Module1.aofr and keep it in
 * NativeHandle. A throw during construction hands that block to ___CxxCallUnwindDelDtor and
 * disposes the wrapper, while GetHandle exposes whatever pointer was stored.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_ReferenceArrayDriver : OCXmlMDF_ADriver
	{
		/// <summary>
		/// Copies the handle and marks the wrapper as owner. handle must not be null, because its
		/// first eight bytes are read.
		/// </summary>
		public unsafe OCXmlMDataStd_ReferenceArrayDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_ReferenceArrayDriver* ptr2;
				Handle_XmlMDataStd_ReferenceArrayDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_ReferenceArrayDriver* ptr4 = (Handle_XmlMDataStd_ReferenceArrayDriver*)Module1.aoft(8L);
					bool flag2 = false;
					try
					{
						if (ptr4 != null)
						{
							*(long*)ptr4 = *(long*)handle;
							// Called only after the copy has succeeded, with the block cast to
							// Handle_Standard_Transient*.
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

		/// <summary>
		/// Follows the same steps as the one-argument constructor. isOwner sets _isOwner after
		/// NativeHandle is stored.
		/// </summary>
		public unsafe OCXmlMDataStd_ReferenceArrayDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_ReferenceArrayDriver* ptr2;
				Handle_XmlMDataStd_ReferenceArrayDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_ReferenceArrayDriver* ptr4 = (Handle_XmlMDataStd_ReferenceArrayDriver*)Module1.aoft(8L);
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

		public unsafe OCXmlMDataStd_ReferenceArrayDriver(OCDummy dummy)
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

		/// <summary>
		/// Hidden from editors. Callers get the raw typed pointer, which is null for an
		/// OCDummy-built wrapper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_XmlMDataStd_ReferenceArrayDriver* GetHandle()
		{
			Handle_XmlMDataStd_ReferenceArrayDriver* result = (Handle_XmlMDataStd_ReferenceArrayDriver*)base.NativeHandle;
			return result;
		}
	}
}
