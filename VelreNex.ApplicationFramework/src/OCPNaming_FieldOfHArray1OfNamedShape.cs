/*
 * Wraps a native array field of named shapes so managed code can resize it and copy another one
 * into it. The handle constructors store the given pointer directly and set ownership, while
 * Resize and Assign pass NativeHandle straight to the native exports without going through
 * GetHandle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCPNaming_FieldOfHArray1OfNamedShape : OCDBC_BaseArray
    {
        /// <summary>
        /// Casting null to OCDummy picks the base constructor that takes a dummy; the real pointer
        /// is then stored as given, and this overload marks the wrapper as owner.
        /// </summary>
        public unsafe OCPNaming_FieldOfHArray1OfNamedShape(void* handle) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCPNaming_FieldOfHArray1OfNamedShape(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base((OCDummy)null)
        {
            bool __success = false;
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCPNaming_FieldOfHArray1OfNamedShape(OCDummy dummy) : base(dummy)
        {
            bool __success = false;
            try
            {
                // Stores a null pointer, so Resize or Assign on a wrapper made this way passes
                // null to the native side.
                NativeHandle = IntPtr.Zero.ToPointer();
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }

        public void Resize(int Size)
        {
            unsafe
            {
                // Size is forwarded unchanged; managed code makes no range check on it.
                var __arg0 = Size;
                PNaming_FieldOfHArray1OfNamedShapeExport.PNaming_FieldOfHArray1OfNamedShape_Resize((PNaming_FieldOfHArray1OfNamedShape*)NativeHandle,__arg0);
                
            }
        }
        public void Assign(OCPNaming_FieldOfHArray1OfNamedShape Other)
        {
            unsafe
            {
                // If Other is null, reading Other.NativeHandle throws NullReferenceException in
                // managed code before the native call is made.
                var __handle1 = Other.NativeHandle;
                PNaming_FieldOfHArray1OfNamedShapeExport.PNaming_FieldOfHArray1OfNamedShape_Assign((PNaming_FieldOfHArray1OfNamedShape*)NativeHandle, (PNaming_FieldOfHArray1OfNamedShape*)__handle1);
                
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PNaming_FieldOfHArray1OfNamedShape* GetHandle()
        {
            unsafe
            {
                var value = NativeHandle;
                return (PNaming_FieldOfHArray1OfNamedShape*)value;
            }
        }
    }
}
