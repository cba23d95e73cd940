/*
 * Wraps a native Handle_XmlMDataStd_RealArrayDriver for managed callers. The two pointer
 * constructors copy the caller's handle value into a new block, pass that block to Module1.aofr
 * and keep it as NativeHandle, which GetHandle returns cast back to the typed pointer. The OCDummy
 * constructor leaves NativeHandle null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_RealArrayDriver : OCXmlMDF_ADriver
	{
		public unsafe OCXmlMDataStd_RealArrayDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RealArrayDriver* ptr2;
				Handle_XmlMDataStd_RealArrayDriver* ptr5;
				checked
				{
					// The block from Module1.aoft(8L) must hold the eight bytes copied from
					// handle. A null result skips the copy and leaves NativeHandle null.
					Handle_XmlMDataStd_RealArrayDriver* ptr4 = (Handle_XmlMDataStd_RealArrayDriver*)Module1.aoft(8L);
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
						// flag2 stays false only if the copy or Module1.aofr threw. In that case
						// ptr4 goes to ___CxxCallUnwindDelDtor before the exception leaves.
						if (!flag2)
						{
							Module1.___CxxCallUnwindDelDtor(&Module1.ugk, ptr4);
						}
					}
				}
				base.NativeHandle = ptr5;
				// This constructor always marks the wrapper as owner of the native handle,
				// whatever the caller holds.
				base._isOwner = true;
				flag = true;
			}
			finally
			{
				// A throw anywhere above leaves flag false, so Dispose(true) runs on the partly
				// built wrapper before the exception propagates.
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCXmlMDataStd_RealArrayDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RealArrayDriver* ptr2;
				Handle_XmlMDataStd_RealArrayDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_RealArrayDriver* ptr4 = (Handle_XmlMDataStd_RealArrayDriver*)Module1.aoft(8L);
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

		public unsafe OCXmlMDataStd_RealArrayDriver(OCDummy dummy)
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
		public unsafe Handle_XmlMDataStd_RealArrayDriver* GetHandle()
		{
			Handle_XmlMDataStd_RealArrayDriver* result = (Handle_XmlMDataStd_RealArrayDriver*)base.NativeHandle;
			return result;
		}
	}
}
