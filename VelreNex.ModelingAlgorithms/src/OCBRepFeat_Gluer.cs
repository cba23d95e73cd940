/*
 * Glues shape Snew onto Sbase through a native BRepFeat_Gluer. It adds no fields of its own:
 * NativeHandle, _isOwner and disposal come from OCBRepBuilderAPI_MakeShape. Each GluedShape call
 * wraps a new native shape that the returned wrapper owns.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepFeat_Gluer : OCBRepBuilderAPI_MakeShape
    {
        /// <summary>
        /// The base runs its OCDummy constructor first, and this body then installs the real
        /// pointer.
        /// </summary>
        public unsafe OCBRepFeat_Gluer(void* handle) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCBRepFeat_Gluer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCBRepFeat_Gluer(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        /// <summary>
        /// Declared new rather than override, so a call through an OCBRepBuilderAPI_MakeShape
        /// reference reaches the base GetHandle instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe BRepFeat_Gluer* GetHandle()
        {
            return (BRepFeat_Gluer*) NativeHandle;
        }

        public unsafe OCBRepFeat_Gluer(OCTopoDS_Shape Snew, OCTopoDS_Shape Sbase) : base((OCDummy) null)
        {
            BRepFeat_Gluer* obj = (BRepFeat_Gluer*) Module1.bzye((ulong) sizeof(BRepFeat_Gluer));
            Module1.BRepFeat_Gluer__ctor(obj, Snew.GetHandle(), Sbase.GetHandle());
            NativeHandle = obj;
            _isOwner = true;
        }

        public unsafe OCTopoDS_Shape GluedShape()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            Module1.BRepFeat_Gluer__GluedShape(NativeHandle, result);
            return new OCTopoDS_Shape(result, true);
        }
    }
}
