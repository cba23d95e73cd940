/*
 * Wraps a native CDM_Document handle in a managed object derived from OCStandard_Transient. The
 * two pointer constructors copy the value at handle into a block from Module1.aoft(8UL), pass it
 * to Module1.aofr and store it in NativeHandle; the OCDummy one stores null. A guard flag in each
 * constructor runs the base Dispose(true) if construction throws.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCCDM_Document : OCStandard_Transient
	{
		public unsafe OCCDM_Document(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_CDM_Document* allocated = (Handle_CDM_Document*)Module1.aoft(8UL);
				bool copied = false;
				Handle_CDM_Document* wrapped;
				try
				{
					// The copy reads 8 bytes through handle, so handle must be non-null and
					// readable; the null test here covers only the block from aoft.
					if (allocated != null)
					{
						*(long*)allocated = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)allocated);
						wrapped = allocated;
					}
					else
					{
						wrapped = null;
					}
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)allocated);
					}
				}
				this.NativeHandle = (void*)wrapped;
				this._isOwner = true;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCCDM_Document(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_CDM_Document* allocated = (Handle_CDM_Document*)Module1.aoft(8UL);
				bool copied = false;
				Handle_CDM_Document* wrapped;
				try
				{
					if (allocated != null)
					{
						*(long*)allocated = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)allocated);
						wrapped = allocated;
					}
					else
					{
						wrapped = null;
					}
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)allocated);
					}
				}
				// The copy was made whatever isOwner says; the flag only changes what _isOwner
				// records.
				this.NativeHandle = (void*)wrapped;
				this._isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCCDM_Document(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				this.NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_CDM_Document* GetHandle()
		{
			return (Handle_CDM_Document*)this.NativeHandle;
		}
	}
}
