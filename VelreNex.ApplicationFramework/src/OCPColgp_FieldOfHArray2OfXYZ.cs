/*
 * Wraps a native PColgp_FieldOfHArray2OfXYZ pointer in an OCDBC_BaseArray object. Its constructors
 * store the pointer and an ownership flag. Resize, Assign and SetValue cast NativeHandle back to
 * the native type and forward it with their arguments to Module1, and GetHandle returns that
 * pointer unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace VelreNex
{
    public class OCPColgp_FieldOfHArray2OfXYZ : OCDBC_BaseArray
    {
        /// <summary>
        /// Takes ownership of handle. If an assignment throws, flag stays false and the finally
        /// block runs base.Dispose(true).
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfXYZ(void* handle)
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
        /// The caller sets ownership through isOwner, and the throw handling matches the
        /// one-argument constructor.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfXYZ(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Stores null as NativeHandle, so later native calls on this object receive a null
        /// pointer.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfXYZ(OCDummy dummy)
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
        /// Size reaches Module1.bdpv unchecked, together with the native pointer.
        /// </summary>
        public unsafe void Resize(int Size)
        {
            int size = Size;
            Module1.bdpv((PColgp_FieldOfHArray2OfXYZ*)this.NativeHandle, size);
        }

        /// <summary>
        /// Other's NativeHandle is read before Module1.bdpw, so a null Other throws first. The
        /// argument order is this wrapper, then Other.
        /// </summary>
        public unsafe void Assign(OCPColgp_FieldOfHArray2OfXYZ Other)
        {
            PColgp_FieldOfHArray2OfXYZ* pO = (PColgp_FieldOfHArray2OfXYZ*)Other.NativeHandle;
            Module1.bdpw((PColgp_FieldOfHArray2OfXYZ*)this.NativeHandle, pO);
        }

        /// <summary>
        /// Index goes through unchecked, and a null Value throws when its NativeHandle is read.
        /// </summary>
        public unsafe void SetValue(int Index, OCgp_XYZ Value)
        {
            gp_XYZ* pValue;
            int index = Index;
            pValue = (gp_XYZ*)Value.NativeHandle;
            Module1.bdpx((PColgp_FieldOfHArray2OfXYZ*)this.NativeHandle, index, pValue);
        }

        /// <summary>
        /// Hidden from editor completion lists. Returns the stored pointer itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PColgp_FieldOfHArray2OfXYZ* GetHandle()
        {
            PColgp_FieldOfHArray2OfXYZ* unmanaged = (PColgp_FieldOfHArray2OfXYZ*)this.NativeHandle;
            return unmanaged;
        }
    }
}
