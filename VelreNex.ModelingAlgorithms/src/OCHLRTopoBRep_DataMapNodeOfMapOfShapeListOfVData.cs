/*
 * Wraps a handle to a native map node, deriving from OCTCollection_MapNode. The handle
 * constructors do not keep the pointer they receive. Instead they allocate a fresh 8-byte block,
 * copy the 64-bit handle value into it, pass that block to Module1.BeginScope, and store the block
 * in the inherited NativeHandle. Nested try/finally blocks release the block if copying fails and
 * dispose the base if construction fails.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
	public  class OCHLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData : OCTCollection_MapNode
	{
		public unsafe OCHLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				// Requests 8 bytes, the size of the one 64-bit value read from handle below, so
				// handle must point to at least that much readable memory.
				global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* allocated = (global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* copy;
				global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* nativeHandle;
				try
				{
					// If the allocation returned null, handle is not read and NativeHandle ends up
					// null.
					if (allocated != (void*)0)
					{
						*(long*)allocated = *(long*)handle;
						global::Module1.BeginScope((global::Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = (global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData*)0L;
					}
					nativeHandle = copy;
					copied = true;
				}
				finally
				{
					// copied is still false only when an exception left the block above before it
					// was set, so the fresh block is released through OperatorDelete rather than
					// leaked.
					if (!copied)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)allocated);
					}
				}
				NativeHandle = (void*)nativeHandle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// The base was constructed from a dummy, so a failure anywhere above disposes it
				// before the exception propagates.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same copy steps as the constructor above, except that ownership comes from isOwner.
		/// </summary>
		public unsafe OCHLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* allocated = (global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData*)global::Module1.OperatorNew(8UL);
				bool copied = false;
				global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* copy;
				global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* nativeHandle;
				try
				{
					if (allocated != (void*)0)
					{
						*(long*)allocated = *(long*)handle;
						global::Module1.BeginScope((global::Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = (global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData*)0L;
					}
					nativeHandle = copy;
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						global::Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&global::Module1.OperatorDelete), (void*)allocated);
					}
				}
				NativeHandle = (void*)nativeHandle;
				_isOwner = isOwner;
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

		public unsafe OCHLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				NativeHandle = null;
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
		public unsafe global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* GetHandle()
		{
			global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData* result = (global::Handle_HLRTopoBRep_DataMapNodeOfMapOfShapeListOfVData*)NativeHandle;
			return result;
		}
	}
}
