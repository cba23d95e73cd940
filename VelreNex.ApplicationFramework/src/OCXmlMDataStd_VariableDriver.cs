/*
 * Wraps a native Handle_XmlMDataStd_VariableDriver. Each pointer constructor copies the handle's
 * eight bytes into a block from Module1.aoft, runs Module1.aofr on it and stores it as
 * NativeHandle. Inner and outer finally blocks clean up a half-built wrapper. The OCDummy
 * constructor stores null, and GetHandle returns the typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_VariableDriver : OCXmlMDF_ADriver
	{
		public unsafe OCXmlMDataStd_VariableDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_VariableDriver* ptr2;
				Handle_XmlMDataStd_VariableDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_VariableDriver* ptr4 = (Handle_XmlMDataStd_VariableDriver*)Module1.aoft(8L);
					bool flag2 = false;
					try
					{
						// When Module1.aoft returns null, both the write and Module1.aofr are
						// skipped, and NativeHandle ends up null.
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
						// Reached with flag2 false only on a throw before flag2 was set. The block
						// is then handed to ___CxxCallUnwindDelDtor.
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

		public unsafe OCXmlMDataStd_VariableDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_VariableDriver* ptr2;
				Handle_XmlMDataStd_VariableDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_VariableDriver* ptr4 = (Handle_XmlMDataStd_VariableDriver*)Module1.aoft(8L);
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
				// Stored before _isOwner, so Dispose(true) from the outer finally could still see
				// a null pointer if the inner block threw.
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

		public unsafe OCXmlMDataStd_VariableDriver(OCDummy dummy)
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
		/// Returns NativeHandle cast to the driver handle type, without checking for null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_XmlMDataStd_VariableDriver* GetHandle()
		{
			Handle_XmlMDataStd_VariableDriver* result = (Handle_XmlMDataStd_VariableDriver*)base.NativeHandle;
			return result;
		}
	}
}
