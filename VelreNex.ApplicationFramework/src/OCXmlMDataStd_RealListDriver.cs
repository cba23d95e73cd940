/*
 * Gives managed code a wrapper around a native Handle_XmlMDataStd_RealListDriver. Both pointer
 * constructors share one sequence: get a block from Module1.aoft, copy the handle's eight bytes
 * into it, pass it to Module1.aofr, then store it as NativeHandle and set ownership. Only the
 * source of the ownership flag differs between them.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_RealListDriver : OCXmlMDF_ADriver
	{
		public unsafe OCXmlMDataStd_RealListDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RealListDriver* ptr2;
				Handle_XmlMDataStd_RealListDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_RealListDriver* ptr4 = (Handle_XmlMDataStd_RealListDriver*)Module1.aoft(8L);
					bool flag2 = false;
					try
					{
						// A null block skips both the copy and the Module1.aofr call. The wrapper
						// then ends up with a null NativeHandle, yet this constructor still marks
						// it as owner.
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
						// flag2 is false here only when the try above threw. ptr4 is then passed
						// with Module1.ugk to ___CxxCallUnwindDelDtor.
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
				// Runs Dispose(true) if anything in the outer try threw, including an exception
				// passing out of the inner block.
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe OCXmlMDataStd_RealListDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_RealListDriver* ptr2;
				Handle_XmlMDataStd_RealListDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_RealListDriver* ptr4 = (Handle_XmlMDataStd_RealListDriver*)Module1.aoft(8L);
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
				// Here ownership comes from the caller instead of being forced to true.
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

		public unsafe OCXmlMDataStd_RealListDriver(OCDummy dummy)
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
		public unsafe Handle_XmlMDataStd_RealListDriver* GetHandle()
		{
			Handle_XmlMDataStd_RealListDriver* result = (Handle_XmlMDataStd_RealListDriver*)base.NativeHandle;
			return result;
		}
	}
}
