/*
 * Wraps a native pointer under OCTCollection_BasicMap. The pointer constructors keep handle itself
 * in NativeHandle, with no copy, and set ownership. If either assignment throws, the finally calls
 * base.Dispose(true).
 */
using System.Runtime.InteropServices;

namespace VelreNex{
    public class OCShapeExtend_DataMapOfShapeListOfMsg : OCTCollection_BasicMap
    {

		/// <summary>
		/// Stores handle unchanged and claims ownership with _isOwner = true.
		/// </summary>
		public unsafe OCShapeExtend_DataMapOfShapeListOfMsg(void* handle) : base(default(OCDummy))
        {
            bool resourceCleanup = false;
            try
            {
    NativeHandle = handle;
    this._isOwner = true;
            // Last assignment, so base.Dispose(true) runs only when a step above threw.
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
		/// Same as the one-argument constructor, except _isOwner follows isOwner.
		/// </summary>
		public unsafe OCShapeExtend_DataMapOfShapeListOfMsg(void* handle, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner) : base(default(OCDummy))
        {
            bool resourceCleanup = false;
            try
            {
    NativeHandle = handle;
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
		/// Sets NativeHandle to null, so GetHandle returns null.
		/// </summary>
		public unsafe OCShapeExtend_DataMapOfShapeListOfMsg(OCDummy dummy) : base(dummy)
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
        /// Returns the same address passed to a pointer constructor, cast to the map type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe ShapeExtend_DataMapOfShapeListOfMsg* GetHandle()
        {
            var result = (ShapeExtend_DataMapOfShapeListOfMsg*)NativeHandle;
            return result;
        }
	}
}
