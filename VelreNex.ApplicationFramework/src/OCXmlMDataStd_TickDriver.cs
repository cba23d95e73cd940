/*
 * Wraps a native Handle_XmlMDataStd_TickDriver for managed callers. A pointer constructor
 * allocates a block via Module1.aoft, copies the handle's eight bytes into it, passes it to
 * Module1.aofr and stores it as NativeHandle. On failure, nested finally blocks release the block
 * and dispose the wrapper, in that order.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_TickDriver : OCXmlMDF_ADriver
	{
		public unsafe OCXmlMDataStd_TickDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_TickDriver* ptr2;
				Handle_XmlMDataStd_TickDriver* ptr5;
				checked
				{
					// The argument 8L matches the eight-byte copy below. The checked context
					// surrounds the whole inner block.
					Handle_XmlMDataStd_TickDriver* ptr4 = (Handle_XmlMDataStd_TickDriver*)Module1.aoft(8L);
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
						// This runs only when the copy or Module1.aofr threw, so ptr4 has not
						// reached NativeHandle yet.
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
				// Dispose(true) runs here after the inner finally has already dealt with ptr4.
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCXmlMDataStd_TickDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_TickDriver* ptr2;
				Handle_XmlMDataStd_TickDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_TickDriver* ptr4 = (Handle_XmlMDataStd_TickDriver*)Module1.aoft(8L);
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
		/// Used when no native handle exists. NativeHandle is null, and the try/finally mirrors the
		/// other constructors.
		/// </summary>
		public unsafe OCXmlMDataStd_TickDriver(OCDummy dummy)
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
		public unsafe Handle_XmlMDataStd_TickDriver* GetHandle()
		{
			Handle_XmlMDataStd_TickDriver* result = (Handle_XmlMDataStd_TickDriver*)base.NativeHandle;
			return result;
		}
	}
}
