/*
 * Wraps a native drawer handle that holds line, wire, point and hidden-line aspects. Each getter
 * follows the same pattern: it allocates an 8-byte temporary block and lets the native call fill
 * it. It then wraps a non-empty result in a new OCPrs3d_LineAspect, which copies the handle into
 * its own block. Finally the temporary block goes through wpt and wpv. An empty native result
 * yields null rather than a wrapper. The setters pass the aspect's handle straight through, so a
 * null aspect argument throws before anything reaches the native side.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_Drawer
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCAIS_Drawer(void* handle)
         : base((OCDummy) null)
        {
            // Stays false until every step has succeeded; the finally block reads it to tell
            // whether construction failed part way.
            bool flag = false;
            try
            {
                // If this allocation returns null, no handle is copied and NativeHandle ends up
                // null, yet construction still counts as a success.
                Handle_AIS_Drawer* ptr1 = (Handle_AIS_Drawer*) Module1.wpu(8ul);
                if (ptr1 != null)
                {
                    *(long*) ptr1 = *(long*) handle;
                    // Called only on this wrapper's own copy, never on the caller's block, so the
                    // caller stays free to release theirs.
                    Module1.wps((Handle_Standard_Transient*) ptr1);
                }
                NativeHandle = (void*) ptr1;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                // If anything above threw, the partly built wrapper is disposed before the
                // exception leaves the constructor.
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCPrs3d_LineAspect LineAspect()
        {
            // The native call writes its result into this temporary 8-byte block.
            Handle_Prs3d_LineAspect* result = (Handle_Prs3d_LineAspect*) Module1.wpu(8ul);
            Module1.AIS_Drawer__LineAspect(GetHandle(), result);
            // A non-zero first word means a real aspect came back; the new wrapper takes its own
            // copy of the handle.
            OCPrs3d_LineAspect ret = *(long*) result != 0 ? new OCPrs3d_LineAspect(result) : null;
            // wpt and then wpv run on the temporary block on both paths, the null one and the
            // wrapper one.
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe void SetLineAspect(OCPrs3d_LineAspect anAspect)
        {
            Module1.AIS_Drawer__SetLineAspect(GetHandle(), anAspect.GetHandle());
        }

        public unsafe void SetWireAspect(OCPrs3d_LineAspect anAspect)
        {
            Module1.AIS_Drawer__SetWireAspect(GetHandle(), anAspect.GetHandle());
        }

        /// <summary>
        /// Uses the same temporary-block pattern as LineAspect.
        /// </summary>
        public unsafe OCPrs3d_LineAspect HiddenLineAspect()
        {
            Handle_Prs3d_LineAspect* result = (Handle_Prs3d_LineAspect*) Module1.wpu(8ul);
            Module1.AIS_Drawer__HiddenLineAspect(GetHandle(), result);
            OCPrs3d_LineAspect ret = *(long*) result != 0 ? new OCPrs3d_LineAspect(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        /// <summary>
        /// The flag goes to the native side unchanged.
        /// </summary>
        public unsafe void SetIsoOnPlane(bool OnOff)
        {
            Module1.AIS_Drawer__SetIsoOnPlane(GetHandle(), OnOff);
        }

        public unsafe void SetPointAspect(OCPrs3d_PointAspect anAspect)
        {
            Module1.AIS_Drawer__SetPointAspect(GetHandle(), anAspect.GetHandle());
        }

        public unsafe void SetSeenLineAspect(OCPrs3d_LineAspect anAspect)
        {
            Module1.AIS_Drawer__SetSeenLineAspect(GetHandle(), anAspect.GetHandle());
        }

        public unsafe void SetUnFreeBoundaryDraw(bool OnOff)
        {
            Module1.AIS_Drawer__SetUnFreeBoundaryDraw(GetHandle(), OnOff);
        }

        /// <summary>
        /// Uses the same temporary-block pattern as LineAspect, and returns null when the drawer
        /// has no wire aspect.
        /// </summary>
        public unsafe OCPrs3d_LineAspect WireAspect()
        {
            Handle_Prs3d_LineAspect* result = (Handle_Prs3d_LineAspect*) Module1.wpu(8ul);
            Module1.AIS_Drawer__WireAspect(GetHandle(), result);
            OCPrs3d_LineAspect ret = *(long*) result != 0 ? new OCPrs3d_LineAspect(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }
    }
}
