/*
 * Builds an interactive context on a viewer and forwards display, selection, color and state calls
 * to the native context. Enum arguments are cast to int before the native call, and integer
 * results are cast back to the enum. Values that the enum does not name still cast without error.
 * DefaultDrawer hands back its result as a new wrapper, or null when the handle is empty. Every
 * other method passes handles and values through unchanged, so a null wrapper argument throws on
 * its GetHandle call.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_InteractiveContext
    {
        public unsafe OCAIS_InteractiveContext(OCV3d_Viewer MainViewer) : base((OCDummy) null)
        {
            // The native constructor fills this 8-byte handle block, and the context wrapper owns
            // it.
            Handle_AIS_InteractiveContext* handle = (Handle_AIS_InteractiveContext*) Module1.wpu(8ul);
            Module1.AIS_InteractiveContext__ctor(handle, MainViewer.GetHandle());
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe bool AutomaticHilight()
        {
            return Module1.AIS_InteractiveContext__AutomaticHilight(GetHandle());
        }

        public unsafe void ClearActiveAreas(OCV3d_View aView)
        {
            Module1.AIS_InteractiveContext__ClearActiveAreas(GetHandle(), aView.GetHandle());
        }

        public unsafe void ClearActiveSensitive(OCV3d_View aView)
        {
            Module1.AIS_InteractiveContext__ClearActiveSensitive(GetHandle(), aView.GetHandle());
        }

        public unsafe void ClearCurrents(bool updateviewer)
        {
            Module1.AIS_InteractiveContext__ClearCurrents(GetHandle(), updateviewer);
        }

        /// <summary>
        /// Casts mode to its native integer; AIS_CM_All becomes 0.
        /// </summary>
        public unsafe void ClearLocalContext(OCAIS_ClearMode mode)
        {
            Module1.AIS_InteractiveContext__ClearLocalContext(GetHandle(), (int) mode);
        }

        public unsafe void ClearSelected(bool updateviewer)
        {
            Module1.AIS_InteractiveContext__ClearSelected(GetHandle(), updateviewer);
        }

        public unsafe void CloseAllContexts(bool updateviewer)
        {
            Module1.AIS_InteractiveContext__CloseAllContexts(GetHandle(), updateviewer);
        }

        public unsafe void Deactivate(OCAIS_InteractiveObject anIObj)
        {
            Module1.AIS_InteractiveContext__Deactivate(GetHandle(), anIObj.GetHandle());
        }

        public unsafe void Deactivate(OCAIS_InteractiveObject anIObj, int aMode)
        {
            Module1.AIS_InteractiveContext__Deactivate(GetHandle(), anIObj.GetHandle(), aMode);
        }

        public unsafe void DeactivateStandardMode(OCTopAbs_ShapeEnum aType)
        {
            Module1.AIS_InteractiveContext__DeactivateStandardMode(GetHandle(), (int) aType);
        }

        /// <summary>
        /// Allocates an 8-byte temporary block for the result.
        /// </summary>
        public unsafe OCAIS_Drawer DefaultDrawer()
        {
            Handle_AIS_Drawer* result = (Handle_AIS_Drawer*) Module1.wpu(8ul);
            Module1.AIS_InteractiveContext__DefaultDrawer(GetHandle(), result);
            // A zero handle means there is no drawer, so the method returns null; otherwise the
            // new wrapper copies the handle into its own block.
            OCAIS_Drawer ret = *(long*) result != 0 ? new OCAIS_Drawer(result) : null;
            // The temporary block goes through wpt and wpv in both cases, so only the wrapper's
            // copy remains.
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe void DisableDrawHiddenLine()
        {
            Module1.AIS_InteractiveContext__DisableDrawHiddenLine(GetHandle());
        }

        public unsafe void Display(OCAIS_InteractiveObject anIobj, bool updateviewer)
        {
            Module1.AIS_InteractiveContext__Display(GetHandle(), anIobj.GetHandle(), updateviewer);
        }

        public unsafe void DisplayedObjects(OCAIS_ListOfInteractive aListOfIO, bool OnlyFromNeutral)
        {
            // The native side fills the list the caller supplies, so the caller keeps ownership
            // and reads it with a list iterator afterwards.
            Module1.AIS_InteractiveContext__DisplayedObjects(GetHandle(), aListOfIO.GetHandle(), OnlyFromNeutral);
        }

        public unsafe void Erase(OCAIS_InteractiveObject anIobj, bool updateviewer)
        {
            Module1.AIS_InteractiveContext__Erase(GetHandle(), anIobj.GetHandle(), updateviewer);
        }

        public unsafe void EraseAll(bool updateviewer)
        {
            Module1.AIS_InteractiveContext__EraseAll(GetHandle(), updateviewer);
        }

        public unsafe bool GetAutoActivateSelection()
        {
            return Module1.AIS_InteractiveContext__GetAutoActivateSelection(GetHandle());
        }

        public unsafe bool HasOpenedContext()
        {
            return Module1.AIS_InteractiveContext__HasOpenedContext(GetHandle());
        }

        public unsafe bool IsDisplayed(OCAIS_InteractiveObject anIobj)
        {
            return Module1.AIS_InteractiveContext__IsDisplayed(GetHandle(), anIobj.GetHandle());
        }

        public unsafe void Redisplay(OCAIS_InteractiveObject anIobj, bool updateviewer, bool allmodes = false)
        {
            // allmodes defaults to false, and all three flags go to the native side as given.
            Module1.AIS_InteractiveContext__Redisplay(GetHandle(), anIobj.GetHandle(), updateviewer, allmodes);
        }

        public unsafe void Remove(OCAIS_InteractiveObject anIobj, bool updateviewer)
        {
            Module1.AIS_InteractiveContext__Remove(GetHandle(), anIobj.GetHandle(), updateviewer);
        }

        public unsafe void RemoveAll(bool updateviewer)
        {
            Module1.AIS_InteractiveContext__RemoveAll(GetHandle(), updateviewer);
        }

        public unsafe void SetAutoActivateSelection(bool Auto)
        {
            Module1.AIS_InteractiveContext__SetAutoActivateSelection(GetHandle(), Auto);
        }

        public unsafe void SetAutomaticHilight(bool aStatus)
        {
            Module1.AIS_InteractiveContext__SetAutomaticHilight(GetHandle(), aStatus);
        }

        public unsafe void SetDisplayMode(OCAIS_DisplayMode aMode, bool updateviewer)
        {
            // Changes the mode for the whole context. For example, AIS_Shaded (also spelled
            // Shading) is sent as 1.
            Module1.AIS_InteractiveContext__SetDisplayMode(GetHandle(), (int) aMode, updateviewer);
        }

        public unsafe void SetDisplayMode(OCAIS_InteractiveObject anIobj, int aMode, bool updateviewer)
        {
            // This overload targets a single object and takes the mode as a raw int, with no enum
            // check.
            Module1.AIS_InteractiveContext__SetDisplayMode(GetHandle(), anIobj.GetHandle(), aMode, updateviewer);
        }

        public unsafe void SetToHilightSelected(bool toHilight)
        {
            Module1.AIS_InteractiveContext__SetToHilightSelected(GetHandle(), toHilight);
        }

        public unsafe void SetTransparency(OCAIS_InteractiveObject anIObj, double aValue, bool updateviewer)
        {
            Module1.AIS_InteractiveContext__SetTransparency(GetHandle(), anIObj.GetHandle(), aValue, updateviewer);
        }

        public unsafe void SetZLayer(OCAIS_InteractiveObject theIObj, int theLayerId)
        {
            Module1.AIS_InteractiveContext__SetZLayer(GetHandle(), theIObj.GetHandle(), theLayerId);
        }

        public unsafe void UpdateCurrentViewer()
        {
            Module1.AIS_InteractiveContext__UpdateCurrentViewer(GetHandle());
        }

        public unsafe OCQuantity_NameOfColor HilightColor()
        {
            // The native integer goes back as an enum without range checking.
            int result = Module1.AIS_InteractiveContext__HilightColor(GetHandle());
            return (OCQuantity_NameOfColor) result;
        }

        public unsafe OCQuantity_NameOfColor SelectionColor()
        {
            int result = Module1.AIS_InteractiveContext__SelectionColor(GetHandle());
            return (OCQuantity_NameOfColor) result;
        }

        /// <summary>
        /// Same name as the getter above; the color argument makes it the setter.
        /// </summary>
        public unsafe void SelectionColor(OCQuantity_NameOfColor aCol)
        {
            Module1.AIS_InteractiveContext__SelectionColor(GetHandle(), (int) aCol);
        }

        public unsafe void SetHilightColor(OCQuantity_NameOfColor aHiCol)
        {
            Module1.AIS_InteractiveContext__SetHilightColor(GetHandle(), (int) aHiCol);
        }

        public unsafe bool KeepTemporary(OCAIS_InteractiveObject anIObj, int InWhichLocal)
        {
            // The result comes straight from the native call.
            return Module1.AIS_InteractiveContext__KeepTemporary(GetHandle(), anIObj.GetHandle(), InWhichLocal);
        }

        public unsafe void Load(OCAIS_InteractiveObject aniobj, int SelectionMode = -1, bool AllowDecomp = false)
        {
            // SelectionMode defaults to -1 and AllowDecomp to false, and both go to the native
            // side unchanged.
            Module1.AIS_InteractiveContext__Load(GetHandle(), aniobj.GetHandle(), SelectionMode, AllowDecomp);
        }
    }
}
