/*
 * Gives managed code a wrapper around a native Handle_XmlMDataStd_UAttributeDriver. Pointer
 * constructors place a copy of the handle in a block from Module1.aoft, pass it to Module1.aofr,
 * then set NativeHandle and ownership, in that order. A flag set at the end of each try tells its
 * finally whether to undo the work.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_UAttributeDriver : OCXmlMDF_ADriver
	{
		public unsafe OCXmlMDataStd_UAttributeDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_UAttributeDriver* ptr2;
				Handle_XmlMDataStd_UAttributeDriver* ptr5;
				checked
				{
					// ptr4 is declared in the checked block so the inner finally can still reach
					// it after a throw.
					Handle_XmlMDataStd_UAttributeDriver* ptr4 = (Handle_XmlMDataStd_UAttributeDriver*)Module1.aoft(8L);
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
						// flag2 false means the try above threw, so the block goes to
						// ___CxxCallUnwindDelDtor with Module1.ugk.
						if (!flag2)
						{
							Module1.___CxxCallUnwindDelDtor(&Module1.ugk, ptr4);
						}
					}
				}
				base.NativeHandle = ptr5;
				// Ownership is always true in this constructor. The two-argument form lets the
				// caller decide.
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

		public unsafe OCXmlMDataStd_UAttributeDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_UAttributeDriver* ptr2;
				Handle_XmlMDataStd_UAttributeDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_UAttributeDriver* ptr4 = (Handle_XmlMDataStd_UAttributeDriver*)Module1.aoft(8L);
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
		/// Passes the dummy to the base and leaves NativeHandle null. No copy is made.
		/// </summary>
		public unsafe OCXmlMDataStd_UAttributeDriver(OCDummy dummy)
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
		public unsafe Handle_XmlMDataStd_UAttributeDriver* GetHandle()
		{
			Handle_XmlMDataStd_UAttributeDriver* result = (Handle_XmlMDataStd_UAttributeDriver*)base.NativeHandle;
			return result;
		}
	}
}
