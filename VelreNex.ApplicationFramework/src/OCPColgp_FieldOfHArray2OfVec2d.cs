/*
 * Wraps a native PColgp_FieldOfHArray2OfVec2d pointer in an OCDBC_BaseArray object. Its
 * constructors store that pointer and an ownership flag. Resize, Assign and SetValue cast
 * NativeHandle back to the native type and pass it with their arguments to Module1, and GetHandle
 * returns the pointer without copying.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace VelreNex
{
    public class OCPColgp_FieldOfHArray2OfVec2d : OCDBC_BaseArray
    {
        /// <summary>
        /// Owns handle. If setting NativeHandle or _isOwner throws, flag stays false and the
        /// finally block disposes the base before the exception propagates.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfVec2d(void* handle)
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
        /// Like the one-argument constructor, but the caller picks ownership through isOwner.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfVec2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// NativeHandle becomes null here, so native calls made on this object pass a null pointer.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfVec2d(OCDummy dummy)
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
        /// Size goes unchanged to Module1.bdpl with the native pointer, and no managed range check
        /// is made.
        /// </summary>
        public unsafe void Resize(int Size)
        {
            int size = Size;
            Module1.bdpl((PColgp_FieldOfHArray2OfVec2d*)this.NativeHandle, size);
        }

        /// <summary>
        /// Reading Other.NativeHandle throws on a null Other before Module1.bdpm runs. This pointer
        /// is passed first, then Other's.
        /// </summary>
        public unsafe void Assign(OCPColgp_FieldOfHArray2OfVec2d Other)
        {
            PColgp_FieldOfHArray2OfVec2d* pO = (PColgp_FieldOfHArray2OfVec2d*)Other.NativeHandle;
            Module1.bdpm((PColgp_FieldOfHArray2OfVec2d*)this.NativeHandle, pO);
        }

        /// <summary>
        /// Index is forwarded without a check, and a null Value throws as its NativeHandle is read.
        /// </summary>
        public unsafe void SetValue(int Index, OCgp_Vec2d Value)
        {
            gp_Vec2d* pValue;
            int index = Index;
            pValue = (gp_Vec2d*)Value.NativeHandle;
            Module1.bdpn((PColgp_FieldOfHArray2OfVec2d*)this.NativeHandle, index, pValue);
        }

        /// <summary>
        /// Hidden from editor completion lists. Returns the stored pointer, not a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PColgp_FieldOfHArray2OfVec2d* GetHandle()
        {
            PColgp_FieldOfHArray2OfVec2d* unmanaged = (PColgp_FieldOfHArray2OfVec2d*)this.NativeHandle;
            return unmanaged;
        }
    }
}
