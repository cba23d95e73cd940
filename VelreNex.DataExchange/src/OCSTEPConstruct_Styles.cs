/*
 * Wraps a native STEPConstruct_Styles pointer as an OCSTEPConstruct_Tool subclass, keeping the
 * caller's pointer as NativeHandle.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_Styles : OCSTEPConstruct_Tool
    {
        /// <summary>
        /// Runs the base OCDummy constructor with null, then stores handle and claims ownership.
        /// </summary>
        public unsafe OCSTEPConstruct_Styles(void * handle) : base((OCDummy)null)
        {
            try
            {
            }
            finally
            {
                NativeHandle = handle;
                _isOwner = true;
            }
        }

        public unsafe OCSTEPConstruct_Styles(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
            }
            finally
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
        }

        /// <summary>
        /// Leaves NativeHandle null so GetHandle returns null.
        /// </summary>
        public unsafe OCSTEPConstruct_Styles(OCDummy dummy) : base(dummy)
        {
            try
            {
            }
            finally
            {
                NativeHandle = ((void*)0);
            }
        }

        /// <summary>
        /// Unchecked reinterpretation of NativeHandle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_Styles* GetHandle()
        {
            return (STEPConstruct_Styles*)(void*)(this.NativeHandle);
        }

    }
}
