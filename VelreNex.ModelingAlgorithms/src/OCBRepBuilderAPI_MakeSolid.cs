/*
 * Wraps a native BRepBuilderAPI_MakeSolid made from one shell and reads its result back as a solid
 * wrapper. Lifetime handling comes from the OCBRepBuilderAPI_MakeShape base.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_MakeSolid : OCBRepBuilderAPI_MakeShape
    {
        public unsafe OCBRepBuilderAPI_MakeSolid(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepBuilderAPI_MakeSolid(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_MakeSolid(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepBuilderAPI_MakeSolid* GetHandle()
        {
            return (BRepBuilderAPI_MakeSolid*) NativeHandle;
        }

        /// <summary>
        /// The shell pointer is handed to the native constructor, and the shell wrapper itself is
        /// not stored by this object.
        /// </summary>
        public unsafe OCBRepBuilderAPI_MakeSolid(OCTopoDS_Shell S) : base((OCDummy) null)
        {
            BRepBuilderAPI_MakeSolid* obj = (BRepBuilderAPI_MakeSolid*) Module1.bzye((ulong) sizeof(BRepBuilderAPI_MakeSolid));
            Module1.BRepBuilderAPI_MakeSolid__ctor(obj, S.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// On every call, this returns a new owned OCTopoDS_Solid over a fresh block sized to
        /// TopoDS_Solid, rather than the generic shape that the base Shape method gives.
        /// </summary>
        public unsafe OCTopoDS_Solid Solid()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Solid));
            Module1.BRepBuilderAPI_MakeSolid__Solid(NativeHandle, result);
            return new OCTopoDS_Solid(result, true);
        }
    }
}
