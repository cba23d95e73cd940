/*
 * Handles picking and selection on an interactive context. MoveTo sends pixel coordinates for a
 * view, and afterwards HasDetected and DetectedInteractive report what the native side found.
 * Select and ShiftSelect change the selection. To walk the selection, call InitSelected, then loop
 * while MoreSelected is true, reading SelectedInteractive before each NextSelected. The getters
 * return new wrappers, or null for an empty native handle.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_InteractiveContext
    {
        public unsafe void MoveTo(int XPix, int YPix, OCV3d_View aView)
        {
            // Pixel coordinates are passed unchanged, with no conversion to model space.
            Module1.AIS_InteractiveContext__MoveTo(GetHandle(), XPix, YPix, aView.GetHandle());
        }

        public unsafe bool HasDetected()
        {
            return Module1.AIS_InteractiveContext__HasDetected(GetHandle());
        }

        public unsafe OCAIS_InteractiveObject DetectedInteractive()
        {
            // The native side fills this temporary 8-byte block with the detected object's handle.
            Handle_AIS_InteractiveObject* result = (Handle_AIS_InteractiveObject*) Module1.wpu(8ul);
            Module1.AIS_InteractiveContext__DetectedInteractive(GetHandle(), result);
            // A zero handle gives null; otherwise the wrapper takes its own copy before the
            // temporary block is passed to wpt and wpv.
            OCAIS_InteractiveObject ret = *(long*) result != 0 ? new OCAIS_InteractiveObject(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe void Select(bool updateviewer)
        {
            Module1.AIS_InteractiveContext__Select(GetHandle(), updateviewer);
        }

        public unsafe void ShiftSelect(bool updateviewer)
        {
            Module1.AIS_InteractiveContext__ShiftSelect(GetHandle(), updateviewer);
        }

        public unsafe void InitSelected()
        {
            Module1.AIS_InteractiveContext__InitSelected(GetHandle());
        }

        public unsafe bool MoreSelected()
        {
            return Module1.AIS_InteractiveContext__MoreSelected(GetHandle());
        }

        public unsafe void NextSelected()
        {
            Module1.AIS_InteractiveContext__NextSelected(GetHandle());
        }

        public unsafe OCAIS_InteractiveObject SelectedInteractive()
        {
            Handle_AIS_InteractiveObject* result = (Handle_AIS_InteractiveObject*) Module1.wpu(8ul);
            Module1.AIS_InteractiveContext__SelectedInteractive(GetHandle(), result);
            // Uses the same pattern as DetectedInteractive, so it returns null when the native
            // side holds no current selected object.
            OCAIS_InteractiveObject ret = *(long*) result != 0 ? new OCAIS_InteractiveObject(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe void SetColor(OCAIS_InteractiveObject aniobj, OCQuantity_Color aColor, bool updateviewer)
        {
            // Both the object handle and the color handle go straight through.
            Module1.AIS_InteractiveContext__SetColor(GetHandle(), aniobj.GetHandle(), aColor.GetHandle(), updateviewer);
        }

        public unsafe void SetSelectionMode(OCAIS_InteractiveObject aniobj, int aMode)
        {
            Module1.AIS_InteractiveContext__SetSelectionMode(GetHandle(), aniobj.GetHandle(), aMode);
        }

        public unsafe void Update(OCAIS_InteractiveObject anIobj, bool updateviewer)
        {
            // updateviewer decides whether the redraw happens now or is left to a later call.
            Module1.AIS_InteractiveContext__Update(GetHandle(), anIobj.GetHandle(), updateviewer);
        }
    }
}
