/*
 * Exposes a native STEPConstruct_DataMapOfAsciiStringTransient pointer as an
 * OCTCollection_BasicMap wrapper; the pointer and ownership live in fields declared by the base.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_DataMapOfAsciiStringTransient : OCTCollection_BasicMap
    {
        /// <summary>
        /// The base runs its OCDummy constructor with null, then the caller's pointer replaces
        /// NativeHandle inside a finally block, which a thread abort cannot cut short on the .NET
        /// Framework.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapOfAsciiStringTransient(void * handle) : base((OCDummy)null)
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

        public unsafe OCSTEPConstruct_DataMapOfAsciiStringTransient(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Produces a wrapper with a null pointer, so GetHandle returns null.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapOfAsciiStringTransient(OCDummy dummy) : base(dummy)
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
        /// Cast only; there is no check that NativeHandle addresses this map type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_DataMapOfAsciiStringTransient* GetHandle()
        {
            return (STEPConstruct_DataMapOfAsciiStringTransient*)(void*)(this.NativeHandle);
        }

    }
}
