/*
 * Wraps a native PColgp_FieldOfHArray2OfVec pointer in an OCDBC_BaseArray object. The constructors
 * record the pointer and whether this wrapper owns it. Resize, Assign and SetValue cast
 * NativeHandle back to the native type and forward it with their arguments to Module1. GetHandle
 * returns that same pointer uncopied.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace VelreNex
{
    public class OCPColgp_FieldOfHArray2OfVec : OCDBC_BaseArray
    {
        /// <summary>
        /// Takes ownership of handle. The finally block calls base.Dispose(true) only when flag is
        /// still false, that is when an assignment threw.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfVec(void* handle)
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
        /// Same steps as the one-argument constructor, except that ownership comes from isOwner.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfVec(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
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
        /// Stores a null native pointer, which later Resize, Assign or SetValue calls would pass to
        /// Module1 unchanged.
        /// </summary>
        public unsafe OCPColgp_FieldOfHArray2OfVec(OCDummy dummy)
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
        /// Size is forwarded to Module1.bdpg as is, together with the native pointer.
        /// </summary>
        public unsafe void Resize(int Size)
        {
            int size = Size;
            Module1.bdpg((PColgp_FieldOfHArray2OfVec*)this.NativeHandle, size);
        }

        /// <summary>
        /// A null Other throws when its NativeHandle is read, before Module1.bdph is reached. The
        /// argument order is this wrapper first, then Other.
        /// </summary>
        public unsafe void Assign(OCPColgp_FieldOfHArray2OfVec Other)
        {
            PColgp_FieldOfHArray2OfVec* pO = (PColgp_FieldOfHArray2OfVec*)Other.NativeHandle;
            Module1.bdph((PColgp_FieldOfHArray2OfVec*)this.NativeHandle, pO);
        }

        /// <summary>
        /// Value's NativeHandle is read before the native call, so Value must not be null, and
        /// Index is passed unchecked.
        /// </summary>
        public unsafe void SetValue(int Index, OCgp_Vec Value)
        {
            gp_Vec* pValue;
            int index = Index;
            pValue = (gp_Vec*)Value.NativeHandle;
            Module1.bdpi((PColgp_FieldOfHArray2OfVec*)this.NativeHandle, index, pValue);
        }

        /// <summary>
        /// Hidden from editor completion lists. Hands out the wrapper's own pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PColgp_FieldOfHArray2OfVec* GetHandle()
        {
            PColgp_FieldOfHArray2OfVec* unmanaged = (PColgp_FieldOfHArray2OfVec*)this.NativeHandle;
            return unmanaged;
        }
    }
}
