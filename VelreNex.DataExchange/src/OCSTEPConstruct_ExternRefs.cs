/*
 * Wraps a native STEPConstruct_ExternRefs pointer as an OCSTEPConstruct_Tool subclass, storing the
 * pointer directly in inherited fields.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_ExternRefs : OCSTEPConstruct_Tool
    {
        /// <summary>
        /// Builds the base through its OCDummy path with null, then stores handle unchanged and
        /// marks it owned.
        /// </summary>
        public unsafe OCSTEPConstruct_ExternRefs(void * handle) : base((OCDummy)null)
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

        public unsafe OCSTEPConstruct_ExternRefs(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Produces a wrapper whose GetHandle returns null.
        /// </summary>
        public unsafe OCSTEPConstruct_ExternRefs(OCDummy dummy) : base(dummy)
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
        /// Reinterprets NativeHandle with no type or null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_ExternRefs* GetHandle()
        {
            return (STEPConstruct_ExternRefs*)(void*)(this.NativeHandle);
        }

    }
}
