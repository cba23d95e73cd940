/*
 * Exposes a PCDM_Document wrapper that can only be built through its OCDummy constructor, so
 * NativeHandle starts null and GetHandle returns null until the field is set elsewhere.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public class OCPCDM_Document : OCStandard_Persistent
	{
		public unsafe OCPCDM_Document(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_PCDM_Document* GetHandle()
		{
			return (Handle_PCDM_Document*)this.NativeHandle;
		}
	}
}
