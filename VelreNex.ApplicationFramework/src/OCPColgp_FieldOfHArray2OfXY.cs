/*
 * Wraps a native PColgp_FieldOfHArray2OfXY pointer in an OCDBC_BaseArray object. The constructors
 * set the pointer and an ownership flag. Resize, Assign and SetValue cast NativeHandle back and
 * hand it with their arguments to Module1, while GetHandle exposes the same pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace VelreNex
{
    public class OCPColgp_FieldOfHArray2OfXY : OCDBC_BaseArray
    {
        /// <summary>
        /// Owns handle. The flag turns true only after both assignments, and otherwise the finally
        /// block calls base.Dispose(true).
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfXY(void* handle)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Ownership comes from isOwner, and the rest matches the one-argument constructor.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfXY(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = handle;
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Leaves NativeHandle null, and methods called while it stays null pass that null to
        /// Module1.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfXY(OCDummy dummy)
            : base(dummy)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = (void*)0;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Size is handed to Module1.bdpq as is, along with the native pointer.
        /// </summary>
        public unsafe void Resize(int Size)
        {
            int size = Size;
            Module1.bdpq((PColgp_FieldOfHArray2OfXY*)this.NativeHandle, size);
        }

        /// <summary>
        /// A null Other throws when its NativeHandle is read, before Module1.bdpr runs. This
        /// wrapper's pointer comes first in the call.
        /// </summary>
        public unsafe void Assign(OCPColgp_FieldOfHArray2OfXY Other)
        {
            PColgp_FieldOfHArray2OfXY* pO = (PColgp_FieldOfHArray2OfXY*)Other.NativeHandle;
            Module1.bdpr((PColgp_FieldOfHArray2OfXY*)this.NativeHandle, pO);
        }

        /// <summary>
        /// Index is passed without a managed check, and Value must not be null since its
        /// NativeHandle is read first.
        /// </summary>
        public unsafe void SetValue(int Index, OCgp_XY Value)
        {
            gp_XY* pValue;
            int index = Index;
            pValue = (gp_XY*)Value.NativeHandle;
            Module1.bdps((PColgp_FieldOfHArray2OfXY*)this.NativeHandle, index, pValue);
        }

        /// <summary>
        /// Hidden from editor completion lists. Returns the wrapper's stored pointer uncopied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PColgp_FieldOfHArray2OfXY* GetHandle()
        {
            PColgp_FieldOfHArray2OfXY* unmanaged = (PColgp_FieldOfHArray2OfXY*)this.NativeHandle;
            return unmanaged;
        }
    }
}
