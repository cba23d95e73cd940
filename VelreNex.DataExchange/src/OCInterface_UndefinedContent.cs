/*
 * Holds a copied Handle_Interface_UndefinedContent on top of OCMMgt_TShared. The pointer
 * constructors call Module1.cwns with 8, copy one 64-bit value from handle into the result, hand
 * it to Module1.cwnp and store it in NativeHandle. GetHandle exposes that pointer retyped.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCInterface_UndefinedContent : OCMMgt_TShared
	{
		/// <summary>
		/// NativeHandle ends up pointing at the new copy, never at the caller's handle, and this
		/// overload always marks ownership.
		/// </summary>
		public unsafe OCInterface_UndefinedContent(void* handle /* of Handle_Interface_UndefinedContent* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_Interface_UndefinedContent* copy = (Handle_Interface_UndefinedContent*)Module1.cwns(8UL);
				bool copied = false;
				Handle_Interface_UndefinedContent* created;
				try
				{
					// A null from Module1.cwns skips the read, so NativeHandle is null yet
					// _isOwner is still assigned.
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
					// copied remains false only when an exception interrupted the copy, and copy
					// is then passed with Module1.avnj to ___CxxCallUnwindDelDtor.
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
				// Any exception before initialized is set makes the constructor dispose the base
				// before rethrowing.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCInterface_UndefinedContent(void* handle /* of Handle_Interface_UndefinedContent* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_Interface_UndefinedContent* copy = (Handle_Interface_UndefinedContent*)Module1.cwns(8UL);
				bool copied = false;
				Handle_Interface_UndefinedContent* created;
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

		/// <summary>
		/// Passes dummy to the base and leaves NativeHandle null without touching ownership.
		/// </summary>
		public unsafe OCInterface_UndefinedContent(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_Interface_UndefinedContent* GetHandle()
		{
			return (Handle_Interface_UndefinedContent*)NativeHandle;
		}
	}
}
