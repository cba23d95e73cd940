/*
 * Wraps a native Handle_XmlMDataStd_TreeNodeDriver for the managed side. The two pointer
 * constructors copy the handle's value into a new block, call Module1.aofr with it and keep it as
 * NativeHandle. The dummy constructor stores null, and GetHandle hands back the stored pointer
 * typed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCXmlMDataStd_TreeNodeDriver : OCXmlMDF_ADriver
	{
		/// <summary>
		/// handle needs eight readable bytes. If reading them throws, ptr4 is passed to
		/// ___CxxCallUnwindDelDtor and then Dispose(true) runs.
		/// </summary>
		public unsafe OCXmlMDataStd_TreeNodeDriver(void* handle)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_TreeNodeDriver* ptr2;
				Handle_XmlMDataStd_TreeNodeDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_TreeNodeDriver* ptr4 = (Handle_XmlMDataStd_TreeNodeDriver*)Module1.aoft(8L);
					bool flag2 = false;
					try
					{
						if (ptr4 != null)
						{
							*(long*)ptr4 = *(long*)handle;
							// Receives the filled block as Handle_Standard_Transient*, and only
							// when the block was non-null.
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
		/// Identical copy sequence. isOwner is taken as a one-byte marshalled bool and stored in
		/// _isOwner.
		/// </summary>
		public unsafe OCXmlMDataStd_TreeNodeDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
			: base((OCDummy)null)
		{
			bool flag = false;
			try
			{
				Handle_XmlMDataStd_TreeNodeDriver* ptr2;
				Handle_XmlMDataStd_TreeNodeDriver* ptr5;
				checked
				{
					Handle_XmlMDataStd_TreeNodeDriver* ptr4 = (Handle_XmlMDataStd_TreeNodeDriver*)Module1.aoft(8L);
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

		public unsafe OCXmlMDataStd_TreeNodeDriver(OCDummy dummy)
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
		/// Plain cast of NativeHandle with no null check. Expect null for an OCDummy-built wrapper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_XmlMDataStd_TreeNodeDriver* GetHandle()
		{
			Handle_XmlMDataStd_TreeNodeDriver* result = (Handle_XmlMDataStd_TreeNodeDriver*)base.NativeHandle;
			return result;
		}
	}
}
