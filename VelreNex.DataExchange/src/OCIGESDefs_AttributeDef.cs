/*
 * Holds a copied Handle_IGESDefs_AttributeDef under the OCIGESData_IGESEntity base. Each pointer
 * constructor copies one 64-bit value from handle into the pointer Module1.cwns(8UL) returns,
 * hands it to Module1.cwnp and stores it in NativeHandle with an ownership flag. GetHandle exposes
 * it retyped.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCIGESDefs_AttributeDef : OCIGESData_IGESEntity
	{
		/// <summary>
		/// NativeHandle points at the new copy rather than at handle. For example, after
		/// construction, changing the value behind handle leaves NativeHandle's value unchanged.
		/// </summary>
		public unsafe OCIGESDefs_AttributeDef(void* handle /* of Handle_IGESDefs_AttributeDef* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_AttributeDef* copy = (Handle_IGESDefs_AttributeDef*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_AttributeDef* created;
				try
				{
					// A null from Module1.cwns skips the read from handle and yields a null
					// NativeHandle.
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
					// Reached only on an exception before copied is set, and then hands copy to
					// the unwind call with Module1.avnj.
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
				// base.Dispose(true) runs here only when construction did not reach initialized =
				// true.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIGESDefs_AttributeDef(void* handle /* of Handle_IGESDefs_AttributeDef* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_AttributeDef* copy = (Handle_IGESDefs_AttributeDef*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_AttributeDef* created;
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

		public unsafe OCIGESDefs_AttributeDef(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_IGESDefs_AttributeDef* GetHandle()
		{
			return (Handle_IGESDefs_AttributeDef*)NativeHandle;
		}
	}
}
