/*
 * Holds a copied Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate on top of OCMMgt_TShared.
 * The pointer constructors call Module1.cwns with 8, copy one 64-bit value from the caller's
 * handle into the result, pass it to Module1.cwnp and keep it in NativeHandle. GetHandle returns
 * that pointer cast to the handle type.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate : OCMMgt_TShared
	{
		/// <summary>
		/// The base receives a null OCDummy, and the native pointer is assigned only after the copy
		/// succeeds. This overload always marks the object as owner.
		/// </summary>
		public unsafe OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate(void* handle /* of Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* copy = (Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* created;
				try
				{
					// Without a result from Module1.cwns, handle is not dereferenced and the
					// object keeps a null NativeHandle, still flagged as owner.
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
					// copied is false here only when an exception escaped the inner try, and copy
					// is then handed with Module1.avnj to ___CxxCallUnwindDelDtor.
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
				// Disposes the base when any step above threw, before the exception leaves the
				// constructor.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy sequence as the one-argument overload; only the ownership value differs.
		/// </summary>
		public unsafe OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate(void* handle /* of Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* copy = (Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* created;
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

		public unsafe OCIGESDefs_HArray1OfHArray1OfTextDisplayTemplate(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate* GetHandle()
		{
			return (Handle_IGESDefs_HArray1OfHArray1OfTextDisplayTemplate*)NativeHandle;
		}
	}
}
