/*
 * Wraps a native Handle_XmlMDataStd_ReferenceListDriver for managed code. Pointer constructors
 * copy eight bytes from the given handle into a block from Module1.aoft, pass the block to
 * Module1.aofr and store it as NativeHandle with an ownership flag. Two nested try/finally pairs
 * undo a failed construction: the inner one deals with the block, the outer one calls
 * Dispose(true).
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_ReferenceListDriver : OCXmlMDF_ADriver
	{
		public unsafe OCXmlMDataStd_ReferenceListDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_ReferenceListDriver* ptr2;
				Handle_XmlMDataStd_ReferenceListDriver* ptr5;
				checked
				{
					// Module1.aoft(8L) yields the block that will hold the copied handle. Its
					// result is tested for null before any write.
					Handle_XmlMDataStd_ReferenceListDriver* ptr4 = (Handle_XmlMDataStd_ReferenceListDriver*)Module1.aoft(8L);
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
						// If the inner try failed, flag2 is false and the new block is handed to
						// ___CxxCallUnwindDelDtor. If it succeeded, the block is kept.
						if (!flag2)
						{
							Module1.___CxxCallUnwindDelDtor(&Module1.ugk, ptr4);
						}
					}
				}
				// The outer try marks success only after NativeHandle and _isOwner are both set.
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

		public unsafe OCXmlMDataStd_ReferenceListDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_ReferenceListDriver* ptr2;
				Handle_XmlMDataStd_ReferenceListDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_ReferenceListDriver* ptr4 = (Handle_XmlMDataStd_ReferenceListDriver*)Module1.aoft(8L);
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
		/// On this path the base is given the dummy and NativeHandle is cleared. No native handle
		/// is copied.
		/// </summary>
		public unsafe OCXmlMDataStd_ReferenceListDriver(OCDummy dummy)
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
		public unsafe Handle_XmlMDataStd_ReferenceListDriver* GetHandle()
		{
			Handle_XmlMDataStd_ReferenceListDriver* result = (Handle_XmlMDataStd_ReferenceListDriver*)base.NativeHandle;
			return result;
		}
	}
}
