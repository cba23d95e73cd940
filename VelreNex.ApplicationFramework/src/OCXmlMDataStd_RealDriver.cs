/*
 * Holds a native Handle_XmlMDataStd_RealDriver for the managed side. Given a pointer, a
 * constructor reads the pointer's first eight bytes into a fresh block from Module1.aoft, calls
 * Module1.aofr on that block and stores it in the base NativeHandle. GetHandle reads it back as
 * the typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_RealDriver : OCXmlMDF_ADriver
	{
		/// <summary>
		/// handle must be non-null and point at eight or more readable bytes, since they are read
		/// directly. Ownership is set to true.
		/// </summary>
		public unsafe OCXmlMDataStd_RealDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RealDriver* ptr2;
				Handle_XmlMDataStd_RealDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_RealDriver* ptr4 = (Handle_XmlMDataStd_RealDriver*)Module1.aoft(8L);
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
		/// Does the same copy as the single-argument constructor. Here the caller's isOwner,
		/// marshalled as a one-byte bool, decides whether this wrapper owns the handle.
		/// </summary>
		public unsafe OCXmlMDataStd_RealDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RealDriver* ptr2;
				Handle_XmlMDataStd_RealDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_RealDriver* ptr4 = (Handle_XmlMDataStd_RealDriver*)Module1.aoft(8L);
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

		/// <summary>
		/// Builds an empty wrapper whose NativeHandle is null, so GetHandle then returns null.
		/// </summary>
		public unsafe OCXmlMDataStd_RealDriver(OCDummy dummy)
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
		/// Returns the stored pointer without checks. It is null for a wrapper built from OCDummy
		/// or when Module1.aoft returned null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_XmlMDataStd_RealDriver* GetHandle()
		{
			Handle_XmlMDataStd_RealDriver* result = (Handle_XmlMDataStd_RealDriver*)base.NativeHandle;
			return result;
		}
	}
}
