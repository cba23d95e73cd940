/*
 * Wraps a native PColgp_FieldOfHArray2OfPnt2d pointer in an OCDBC_BaseArray object. The
 * constructors store the pointer and an ownership flag. Resize, Assign and SetValue cast
 * NativeHandle back to the native type and pass it with their arguments to Module1. GetHandle
 * returns the stored pointer without copying it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace VelreNex
{
    public class OCPColgp_FieldOfHArray2OfPnt2d : OCDBC_BaseArray
    {
        /// <summary>
        /// Owns handle. If an assignment throws, flag stays false and the finally block runs
        /// base.Dispose(true) before the exception leaves.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfPnt2d(void* handle)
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
        /// isOwner decides whether this wrapper owns handle, and the cleanup on a throw matches the
        /// one-argument constructor.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfPnt2d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Sets NativeHandle to null, so any method called while it stays null passes a null
        /// pointer to Module1.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfPnt2d(OCDummy dummy)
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
        /// Size goes to Module1.bdpb with the native pointer, and no managed check is made on its
        /// value.
        /// </summary>
        public unsafe void Resize(int Size)
        {
            int size = Size;
            Module1.bdpb((PColgp_FieldOfHArray2OfPnt2d*)this.NativeHandle, size);
        }

        /// <summary>
        /// Other's NativeHandle is read first, so a null Other throws before Module1.bdpc runs.
        /// This wrapper's pointer is passed first and Other's second.
        /// </summary>
        public unsafe void Assign(OCPColgp_FieldOfHArray2OfPnt2d Other)
        {
            PColgp_FieldOfHArray2OfPnt2d* pO = (PColgp_FieldOfHArray2OfPnt2d*)Other.NativeHandle;
            Module1.bdpc((PColgp_FieldOfHArray2OfPnt2d*)this.NativeHandle, pO);
        }

        /// <summary>
        /// Index is passed with no managed range check, and a null Value throws when its
        /// NativeHandle is read.
        /// </summary>
        public unsafe void SetValue(int Index, OCgp_Pnt2d Value)
        {
            gp_Pnt2d* pValue;
            int index = Index;
            pValue = (gp_Pnt2d*)Value.NativeHandle;
            Module1.bdpd((PColgp_FieldOfHArray2OfPnt2d*)this.NativeHandle, index, pValue);
        }

        /// <summary>
        /// Hidden from editor completion lists. Returns the stored pointer itself, not a copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PColgp_FieldOfHArray2OfPnt2d* GetHandle()
        {
            PColgp_FieldOfHArray2OfPnt2d* unmanaged = (PColgp_FieldOfHArray2OfPnt2d*)this.NativeHandle;
            return unmanaged;
        }
    }
}
