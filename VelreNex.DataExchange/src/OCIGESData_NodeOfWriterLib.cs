/*
 * Holds a copied Handle_IGESData_NodeOfWriterLib on top of OCMMgt_TShared. The pointer
 * constructors pass 8 to Module1.cwns, copy one 64-bit value from the caller's handle into the
 * result, hand that copy to Module1.cwnp and keep it in NativeHandle with an ownership flag.
 * GetHandle returns the stored pointer retyped.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCIGESData_NodeOfWriterLib : OCMMgt_TShared
	{
		/// <summary>
		/// Only the value read from handle is kept, never the caller's pointer itself, and this
		/// overload always claims ownership.
		/// </summary>
		public unsafe OCIGESData_NodeOfWriterLib(void* handle /* of Handle_IGESData_NodeOfWriterLib* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESData_NodeOfWriterLib* copy = (Handle_IGESData_NodeOfWriterLib*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESData_NodeOfWriterLib* created;
				try
				{
					// When Module1.cwns returns null, handle is not read at all. NativeHandle then
					// ends up null while _isOwner is still set.
					if (copy != null)
					{
						*(long*)copy = *(long*)handle;
						Module1.cwnp((Handle_Standard_Transient*)copy);
						created = copy;
					}
					else
					{
						created = null;
					}
					copied = true;
				}
				finally
				{
					// copied is still false here only when an exception escaped the inner try. In
					// that case copy is passed with Module1.avnj to ___CxxCallUnwindDelDtor before
					// the exception moves on.
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), copy);
					}
				}
				NativeHandle = created;
				_isOwner = true;
				initialized = true;
			}
			finally
			{
				// Any exception thrown before initialized is set makes the constructor call
				// base.Dispose(true) first.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIGESData_NodeOfWriterLib(void* handle /* of Handle_IGESData_NodeOfWriterLib* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESData_NodeOfWriterLib* copy = (Handle_IGESData_NodeOfWriterLib*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESData_NodeOfWriterLib* created;
				try
				{
					if (copy != null)
					{
						*(long*)copy = *(long*)handle;
						Module1.cwnp((Handle_Standard_Transient*)copy);
						created = copy;
					}
					else
					{
						created = null;
					}
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.avnj), copy);
					}
				}
				NativeHandle = created;
				_isOwner = isOwner;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIGESData_NodeOfWriterLib(OCDummy dummy) : base(dummy)
		{
			bool initialized = false;
			try
			{
				NativeHandle = null;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IGESData_NodeOfWriterLib* GetHandle()
		{
			return (Handle_IGESData_NodeOfWriterLib*)NativeHandle;
		}
	}
}
