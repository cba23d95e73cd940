/*
 * Wraps a native pointer for the ShapeCustom transformation modification, derived from
 * OCBRepTools_TrsfModification. Each pointer constructor copies 8 bytes from handle into a block
 * from Module1.bzye(8), passes that block to Module1.bzyc, and keeps the block as NativeHandle.
 * Nested finally blocks release the block or call base.Dispose(true) if construction throws
 * partway.
 */
using System.Runtime.InteropServices;

namespace VelreNex{
    public class OCShapeCustom_TrsfModification : OCBRepTools_TrsfModification
    {

		/// <summary>
		/// Takes ownership unconditionally. handle is read as an Int64 and so must reference at
		/// least 8 readable bytes.
		/// </summary>
		public unsafe OCShapeCustom_TrsfModification(void* handle) : base(default(OCDummy))
        {
            bool resourceCleanup = false;
            try
            {
                Handle_ShapeCustom_TrsfModification* result;
                Handle_ShapeCustom_TrsfModification* tempResult;
                // The block size 8 equals the width of the one Int64 copied into it.
                var forCleanup = (Handle_ShapeCustom_TrsfModification*)global::Module1.bzye(8);
                bool autoCleanupExceptionCatch = false;
                try
				{
                    // When bzye gives null, the copy and bzyc are skipped and NativeHandle becomes
                    // null.
                    if ((Handle_ShapeCustom_TrsfModification*)forCleanup != null)
                    {
					*((System.Int64*)forCleanup) = *((System.Int64*)handle);
                    global::Module1.bzyc((Handle_Standard_Transient*)forCleanup);
					tempResult = forCleanup;
					}
			        else
					{
					tempResult = null;
					}
                    result = tempResult;
                    // Stays false if the copy or bzyc throws. The finally then passes forCleanup
                    // and the address of Module1.akeo to ___CxxCallUnwindDelDtor.
                    autoCleanupExceptionCatch = true;
				}
                finally
				{
                    if (!autoCleanupExceptionCatch)
                    {
                        global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, (void*)forCleanup);
                    }
				}
                    NativeHandle = result;
                    this._isOwner = true;
				// Set last, so base.Dispose(true) runs only on an exception from an earlier step.
				resourceCleanup = true;
			}
            finally
			{
                if (!resourceCleanup)
                {
                    base.Dispose(true);
                }
			}
		}

		/// <summary>
		/// Same sequence as the one-argument constructor, except _isOwner follows isOwner.
		/// </summary>
		public unsafe OCShapeCustom_TrsfModification(void* handle, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(OCDummy))
        {
            bool resourceCleanup = false;
            try
            {
                Handle_ShapeCustom_TrsfModification* result;
                Handle_ShapeCustom_TrsfModification* tempResult;
                var forCleanup = (Handle_ShapeCustom_TrsfModification*)global::Module1.bzye(8);
                bool autoCleanupExceptionCatch = false;
                try
				{
                    if ((Handle_ShapeCustom_TrsfModification*)forCleanup != null)
                    {
					*((System.Int64*)forCleanup) = *((System.Int64*)handle);
                    global::Module1.bzyc((Handle_Standard_Transient*)forCleanup);
					tempResult = forCleanup;
					}
			        else
					{
					tempResult = null;
					}
                    result = tempResult;
                    autoCleanupExceptionCatch = true;
				}
                finally
				{
                    if (!autoCleanupExceptionCatch)
                    {
                        global::Module1.___CxxCallUnwindDelDtor(&global::Module1.akeo, (void*)forCleanup);
                    }
				}
                    NativeHandle = result;
                    this._isOwner = isOwner;
				resourceCleanup = true;
			}
            finally
			{
                if (!resourceCleanup)
                {
                    base.Dispose(true);
                }
			}
		}

		/// <summary>
		/// Sets NativeHandle to null without copying anything, so GetHandle returns null.
		/// </summary>
		public unsafe OCShapeCustom_TrsfModification(OCDummy dummy) : base(dummy)
        {
        bool resourceCleanup = false;
        try
        {
            NativeHandle = null;
            resourceCleanup = true;
        }
        finally
        {
            if (!resourceCleanup)
            {
                base.Dispose(true);
            }
        }
        }
        /// <summary>
        /// Returns the block stored by a pointer constructor, or null after the dummy constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe Handle_ShapeCustom_TrsfModification* GetHandle()
        {
            var result = (Handle_ShapeCustom_TrsfModification*)NativeHandle;
            return result;
        }
	}
}
