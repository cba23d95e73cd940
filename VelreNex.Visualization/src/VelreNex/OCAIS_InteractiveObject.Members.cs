/*
 * Forwards attribute, color, material, mode and transparency calls on an interactive object to the
 * native side. Enum results are cast from the native integers. Attributes returns its drawer
 * through an 8-byte temporary block: a non-empty handle is wrapped in a new drawer, an empty one
 * gives null. IsEqualTransient compares identity by the handle values, not by whether the wrappers
 * are the same managed object.
 */
using System;
namespace VelreNex
{
    public partial class OCAIS_InteractiveObject
    {
        public unsafe OCAIS_Drawer Attributes()
        {
            // The native side writes the attribute drawer's handle into this 8-byte block.
            Handle_AIS_Drawer* result = (Handle_AIS_Drawer*) Module1.wpu(8ul);
            Module1.AIS_InteractiveObject__Attributes(GetHandle(), result);
            // A zero handle gives null. Otherwise the new drawer copies the handle, so the
            // temporary block can be passed to wpt and wpv right after.
            OCAIS_Drawer ret = *(long*) result != 0 ? new OCAIS_Drawer(result) : null;
            Module1.wpt((Handle_Standard_Transient*) result);
            Module1.wpv(result);
            return ret;
        }

        public unsafe OCGraphic3d_NameOfMaterial Material()
        {
            int result = Module1.AIS_InteractiveObject__Material(GetHandle());
            // The integer goes back unchecked, so values the enum does not name pass through as
            // well.
            return (OCGraphic3d_NameOfMaterial) result;
        }

        public unsafe void SetColor(OCQuantity_Color aColor)
        {
            Module1.AIS_InteractiveObject__SetColor(GetHandle(), aColor.GetHandle());
        }

        public unsafe void SetDisplayMode(int aMode)
        {
            Module1.AIS_InteractiveObject__SetDisplayMode(GetHandle(), aMode);
        }

        public unsafe void SetHilightMode(int anIndex)
        {
            Module1.AIS_InteractiveObject__SetHilightMode(GetHandle(), anIndex);
        }

        public unsafe void SetMaterial(OCGraphic3d_MaterialAspect aName)
        {
            // Takes a material aspect wrapper rather than the enum that Material returns.
            Module1.AIS_InteractiveObject__SetMaterial(GetHandle(), aName.GetHandle());
        }

        public unsafe void SetSelectionMode(int aMode)
        {
            Module1.AIS_InteractiveObject__SetSelectionMode(GetHandle(), aMode);
        }

        public unsafe void SetSelectionPriority(int aPriority)
        {
            Module1.AIS_InteractiveObject__SetSelectionPriority(GetHandle(), aPriority);
        }

        public unsafe void SetToUpdate()
        {
            Module1.AIS_InteractiveObject__SetToUpdate(GetHandle());
        }

        public unsafe void SetTransparency(double aValue)
        {
            Module1.AIS_InteractiveObject__SetTransparency(GetHandle(), aValue);
        }

        public unsafe double Transparency()
        {
            // The native value is returned unchanged, without clamping.
            return Module1.AIS_InteractiveObject__Transparency(GetHandle());
        }

        public unsafe OCAIS_KindOfInteractive Type()
        {
            int result = Module1.AIS_InteractiveObject__Type(GetHandle());
            // For example, a native 2 becomes AIS_KOI_Shape.
            return (OCAIS_KindOfInteractive) result;
        }

        public unsafe void UpdateSelection()
        {
            Module1.AIS_InteractiveObject__UpdateSelection(GetHandle());
        }

        /// <summary>
        /// True when both wrappers hold the same native object: their handle blocks point at the
        /// same item.
        /// </summary>
        public unsafe bool IsEqualTransient(OCAIS_InteractiveObject other)
        {
            // Compares the first 8 bytes of each handle block. For example, two wrappers built
            // from the same DetectedInteractive result hold separate blocks that both contain the
            // same value, so this returns true. A null other throws.
            return *(long*) NativeHandle == *(long*) other.NativeHandle;
        }
    }
}
