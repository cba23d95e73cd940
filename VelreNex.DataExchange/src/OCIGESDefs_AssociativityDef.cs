/*
 * Holds a copied Handle_IGESDefs_AssociativityDef under the OCIGESData_IGESEntity base. The
 * pointer constructors read one 64-bit value from the caller's handle into the pointer returned by
 * Module1.cwns(8UL), pass it to Module1.cwnp and keep it in NativeHandle. GetHandle returns that
 * pointer retyped.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCIGESDefs_AssociativityDef : OCIGESData_IGESEntity
	{
		/// <summary>
		/// The base is built with a null OCDummy first, and NativeHandle is filled in afterwards.
		/// Ownership is always true for this overload.
		/// </summary>
		public unsafe OCIGESDefs_AssociativityDef(void* handle /* of Handle_IGESDefs_AssociativityDef* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_AssociativityDef* copy = (Handle_IGESDefs_AssociativityDef*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_AssociativityDef* created;
				try
				{
					// When Module1.cwns gives null, nothing is read from handle and NativeHandle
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
					// Only an exception raised before copied = true reaches this call, which
					// passes copy and Module1.avnj to ___CxxCallUnwindDelDtor.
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
				// A failure anywhere before initialized is set triggers base.Dispose(true) ahead
				// of propagation.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIGESDefs_AssociativityDef(void* handle /* of Handle_IGESDefs_AssociativityDef* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_AssociativityDef* copy = (Handle_IGESDefs_AssociativityDef*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_AssociativityDef* created;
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
		/// Passes dummy through to the base and leaves NativeHandle null, setting no ownership.
		/// </summary>
		public unsafe OCIGESDefs_AssociativityDef(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_IGESDefs_AssociativityDef* GetHandle()
		{
			return (Handle_IGESDefs_AssociativityDef*)NativeHandle;
		}
	}
}
