/*
 * Holds a copied Handle_IGESData_ToolLocation on top of OCMMgt_TShared. Each pointer constructor
 * copies one 64-bit value from the caller's handle into the block returned by Module1.cwns(8UL),
 * passes that block to Module1.cwnp and stores it in NativeHandle. GetHandle returns it retyped.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public class OCIGESData_ToolLocation : OCMMgt_TShared
	{
		/// <summary>
		/// If handle points at a value V, copy ends up holding V and NativeHandle points at copy,
		/// not at handle. This overload always sets _isOwner to true.
		/// </summary>
		public unsafe OCIGESData_ToolLocation(void* handle /* of Handle_IGESData_ToolLocation* */) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESData_ToolLocation* copy = (Handle_IGESData_ToolLocation*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESData_ToolLocation* created;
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
				_isOwner = true;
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
		/// Identical to the one-argument constructor except that ownership comes from isOwner.
		/// </summary>
		public unsafe OCIGESData_ToolLocation(void* handle /* of Handle_IGESData_ToolLocation* */, bool isOwner) : base((OCDummy)null)
		{
			bool initialized = false;
			try
			{
				Handle_IGESData_ToolLocation* copy = (Handle_IGESData_ToolLocation*)Module1.cwns(8UL);
				bool copied = false;
				Handle_IGESData_ToolLocation* created;
				try
				{
					// A null result from Module1.cwns skips the read and leaves NativeHandle null.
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
					// Runs the unwind call on copy only if an exception left the inner try before
					// copied became true.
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
				// If anything above threw, base.Dispose(true) runs before the exception
				// propagates.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIGESData_ToolLocation(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_IGESData_ToolLocation* GetHandle()
		{
			return (Handle_IGESData_ToolLocation*)NativeHandle;
		}
	}
}
