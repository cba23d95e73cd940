/*
 * Holds a copied Handle_IGESDefs_Protocol under the OCIGESData_Protocol base. Pointer constructors
 * copy one 64-bit value from handle into the pointer returned by Module1.cwns(8UL), pass it to
 * Module1.cwnp and store it in NativeHandle. GetHandle returns it retyped.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCIGESDefs_Protocol : OCIGESData_Protocol
	{
		/// <summary>
		/// Always claims ownership. If handle points at a value V, the new block holds V and
		/// NativeHandle refers to that block.
		/// </summary>
		public unsafe OCIGESDefs_Protocol(void* handle /* of Handle_IGESDefs_Protocol* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_Protocol* copy = (Handle_IGESDefs_Protocol*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_Protocol* created;
				try
				{
					// With a null from Module1.cwns, handle is left unread and NativeHandle
					// becomes null.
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
					// Only runs when an exception interrupted the copy, passing copy and
					// Module1.avnj to the unwind call.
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
				// An exception before initialized = true makes the constructor dispose the base
				// first.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIGESDefs_Protocol(void* handle /* of Handle_IGESDefs_Protocol* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_Protocol* copy = (Handle_IGESDefs_Protocol*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_Protocol* created;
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
		/// Leaves NativeHandle null and passes dummy to the base; no ownership is set here.
		/// </summary>
		public unsafe OCIGESDefs_Protocol(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_IGESDefs_Protocol* GetHandle()
		{
			return (Handle_IGESDefs_Protocol*)NativeHandle;
		}
	}
}
