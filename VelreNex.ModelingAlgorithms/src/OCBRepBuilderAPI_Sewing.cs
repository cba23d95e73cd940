/*
 * Wraps a native BRepBuilderAPI_Sewing through a handle slot rather than through the object
 * itself: NativeHandle points to an 8-byte block typed as Handle_BRepBuilderAPI_Sewing. Shapes are
 * passed in with Add, Perform is forwarded to the native object, and SewedShape returns the result
 * as a new owned wrapper. The Set methods forward tolerance and mode options. Its base is
 * OCMMgt_TShared, not OCBRepBuilderAPI_MakeShape.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
    public partial class OCBRepBuilderAPI_Sewing : OCMMgt_TShared
    {
        public unsafe OCBRepBuilderAPI_Sewing(void* handle) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_BRepBuilderAPI_Sewing* copy = (Handle_BRepBuilderAPI_Sewing*) Module1.bzye(8ul);
            // If bzye returns null, both the copy and the bzyc call are skipped, and NativeHandle
            // ends up null.
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                // bzyc runs on the new slot only after the 8 bytes from the caller's slot have
                // been copied in, so it sees the same handle value.
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = true;
        }

        /// <summary>
        /// Makes the same copy as the one-argument form; only the ownership flag differs, and it is
        /// taken from isOwner.
        /// </summary>
        public unsafe OCBRepBuilderAPI_Sewing(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
        {
            // Keeps its own 8-byte handle slot, so the caller may release its handle.
            Handle_BRepBuilderAPI_Sewing* copy = (Handle_BRepBuilderAPI_Sewing*) Module1.bzye(8ul);
            if (copy != null)
            {
                *(long*) copy = *(long*) handle;
                Module1.bzyc((Handle_Standard_Transient*) copy);
            }
            NativeHandle = copy;
            _isOwner = isOwner;
        }

        public unsafe OCBRepBuilderAPI_Sewing(OCDummy dummy) : base(dummy)
        {
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_BRepBuilderAPI_Sewing* GetHandle()
        {
            return (Handle_BRepBuilderAPI_Sewing*) NativeHandle;
        }

        /// <summary>
        /// Only an 8-byte slot is set aside here, not the size of the native builder, and that slot
        /// is what the native constructor receives.
        /// </summary>
        public unsafe OCBRepBuilderAPI_Sewing(double tolerance) : base((OCDummy) null)
        {
            Handle_BRepBuilderAPI_Sewing* obj = (Handle_BRepBuilderAPI_Sewing*) Module1.bzye(8ul);
            Module1.BRepBuilderAPI_Sewing__ctor(obj, tolerance);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// tolerance and option1 through option4 reach the native constructor in that order, with
        /// no handling by the wrapper.
        /// </summary>
        public unsafe OCBRepBuilderAPI_Sewing(double tolerance, bool option1, bool option2, bool option3, bool option4) : base((OCDummy) null)
        {
            Handle_BRepBuilderAPI_Sewing* obj = (Handle_BRepBuilderAPI_Sewing*) Module1.bzye(8ul);
            Module1.BRepBuilderAPI_Sewing__ctor(obj, tolerance, option1, option2, option3, option4);
            NativeHandle = obj;
            _isOwner = true;
        }

        /// <summary>
        /// Add and Perform both act on the handle slot in NativeHandle, and the wrapper keeps no
        /// list of the added shapes.
        /// </summary>
        public unsafe void Add(OCTopoDS_Shape shape)
        {
            Module1.BRepBuilderAPI_Sewing__Add(NativeHandle, shape.GetHandle());
        }

        public unsafe void Perform()
        {
            Module1.BRepBuilderAPI_Sewing__Perform(NativeHandle);
        }

        /// <summary>
        /// Each call uses a fresh block sized to TopoDS_Shape and returns it in a wrapper built
        /// with true.
        /// </summary>
        public unsafe OCTopoDS_Shape SewedShape()
        {
            void* result = Module1.bzye((ulong) sizeof(TopoDS_Shape));
            Module1.BRepBuilderAPI_Sewing__SewedShape(NativeHandle, result);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe void SetFaceMode(bool theFaceMode)
        {
            Module1.BRepBuilderAPI_Sewing__SetFaceMode(NativeHandle, theFaceMode);
        }

        public unsafe void SetFloatingEdgesMode(bool theFloatingEdgesMode)
        {
            Module1.BRepBuilderAPI_Sewing__SetFloatingEdgesMode(NativeHandle, theFloatingEdgesMode);
        }

        public unsafe void SetLocalTolerancesMode(bool theLocalTolerancesMode)
        {
            Module1.BRepBuilderAPI_Sewing__SetLocalTolerancesMode(NativeHandle, theLocalTolerancesMode);
        }

        /// <summary>
        /// These setters apply no range check; for example, SetMaxTolerance(-1.0) passes -1.0 to
        /// the native call unchanged.
        /// </summary>
        public unsafe void SetMaxTolerance(double theMaxToler)
        {
            Module1.BRepBuilderAPI_Sewing__SetMaxTolerance(NativeHandle, theMaxToler);
        }

        public unsafe void SetMinTolerance(double theMinToler)
        {
            Module1.BRepBuilderAPI_Sewing__SetMinTolerance(NativeHandle, theMinToler);
        }

        public unsafe void SetNonManifoldMode(bool theNonManifoldMode)
        {
            Module1.BRepBuilderAPI_Sewing__SetNonManifoldMode(NativeHandle, theNonManifoldMode);
        }

        public unsafe void SetSameParameterMode(bool SameParameterMode)
        {
            Module1.BRepBuilderAPI_Sewing__SetSameParameterMode(NativeHandle, SameParameterMode);
        }

        public unsafe void SetTolerance(double theToler)
        {
            Module1.BRepBuilderAPI_Sewing__SetTolerance(NativeHandle, theToler);
        }
    }
}
