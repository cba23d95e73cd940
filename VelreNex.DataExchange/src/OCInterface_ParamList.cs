/*
 * Holds a copied Handle_Interface_ParamList on top of OCMMgt_TShared. Each pointer constructor
 * reads one 64-bit value from the caller's handle into the pointer Module1.cwns(8UL) returns,
 * passes it to Module1.cwnp and keeps it in NativeHandle with an ownership flag. GetHandle returns
 * it retyped.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCInterface_ParamList : OCMMgt_TShared
	{
		/// <summary>
		/// The caller's handle is read, not kept, and ownership is always set to true.
		/// </summary>
		public unsafe OCInterface_ParamList(void* handle /* of Handle_Interface_ParamList* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_Interface_ParamList* copy = (Handle_Interface_ParamList*)Module1.cwns(8UL);
				bool copied = false;
				Handle_Interface_ParamList* created;
				try
				{
					// If Module1.cwns returns null, no read happens and NativeHandle ends up null
					// while _isOwner is true.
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
					// This branch is taken only when an exception escaped before copied = true,
					// and then copy goes to the unwind call with Module1.avnj.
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
				// base.Dispose(true) runs only if construction threw before initialized was set.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCInterface_ParamList(void* handle /* of Handle_Interface_ParamList* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_Interface_ParamList* copy = (Handle_Interface_ParamList*)Module1.cwns(8UL);
				bool copied = false;
				Handle_Interface_ParamList* created;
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

		public unsafe OCInterface_ParamList(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_Interface_ParamList* GetHandle()
		{
			return (Handle_Interface_ParamList*)NativeHandle;
		}
	}
}
