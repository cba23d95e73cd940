/*
 * Wraps the shape tool attribute. Most members are static queries on a label: kind tests that
 * return the native bool; location and shape, each returned in a fresh block handed to the wrapper
 * as owned; and lookups that take caller-supplied label objects by handle. GetShapes is the only
 * member that uses this wrapper's own handle, passing it with the given sequence. Each label
 * argument has its handle read, so a null argument throws before native code runs.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The shape tool attribute of an XCAF document.
    /// </summary>
    public partial class OCXCAFDoc_ShapeTool : OCTDF_Attribute
    {
        /// <summary>
        /// Passes the pointer to the attribute base unchanged.
        /// </summary>
        public unsafe OCXCAFDoc_ShapeTool(void* handle)
         : base(handle)
        {
        }

        public unsafe OCXCAFDoc_ShapeTool(OCDummy dummy)
         : base(dummy)
        {
            // Clears the handle after the base constructor runs, so this wrapper starts empty.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_XCAFDoc_ShapeTool* GetHandle()
        {
            return (Handle_XCAFDoc_ShapeTool*) NativeHandle;
        }

        /// <summary>
        /// Each Is test forwards the label's handle and returns the native bool unchanged.
        /// </summary>
        public static unsafe bool IsShape(OCTDF_Label L)
        {
            return Module1.XCAFDoc_ShapeTool__IsShape(L.GetHandle());
        }

        public static unsafe bool IsSubShape(OCTDF_Label L)
        {
            return Module1.XCAFDoc_ShapeTool__IsSubShape(L.GetHandle());
        }

        public static unsafe bool IsAssembly(OCTDF_Label L)
        {
            return Module1.XCAFDoc_ShapeTool__IsAssembly(L.GetHandle());
        }

        public static unsafe bool IsComponent(OCTDF_Label L)
        {
            return Module1.XCAFDoc_ShapeTool__IsComponent(L.GetHandle());
        }

        public static unsafe bool IsFree(OCTDF_Label L)
        {
            return Module1.XCAFDoc_ShapeTool__IsFree(L.GetHandle());
        }

        public static unsafe OCTopLoc_Location GetLocation(OCTDF_Label L)
        {
            // A block the size of TopLoc_Location is filled by the native call and handed to the
            // wrapper with the owner flag true.
            TopLoc_Location* result = (TopLoc_Location*) Module1.cwns((ulong) sizeof(TopLoc_Location));
            Module1.XCAFDoc_ShapeTool__GetLocation(L.GetHandle(), result);
            return new OCTopLoc_Location(result, true);
        }

        public static unsafe bool GetReferredShape(OCTDF_Label L, OCTDF_Label Label)
        {
            // Both labels go to native code by handle, so anything the call writes lands in the
            // caller's Label object; the bool is returned as is.
            return Module1.XCAFDoc_ShapeTool__GetReferredShape(L.GetHandle(), Label.GetHandle());
        }

        public static unsafe bool GetComponents(OCTDF_Label L, OCTDF_LabelSequence Labels, bool getsubchilds)
        {
            // Labels is passed by handle and getsubchilds passes straight through.
            return Module1.XCAFDoc_ShapeTool__GetComponents(L.GetHandle(), Labels.GetHandle(), getsubchilds);
        }

        public static unsafe OCTopoDS_Shape GetShape(OCTDF_Label L)
        {
            // A fresh block the size of TopoDS_Shape is filled natively and handed to the wrapper
            // as owned.
            TopoDS_Shape* result = (TopoDS_Shape*) Module1.cwns((ulong) sizeof(TopoDS_Shape));
            Module1.XCAFDoc_ShapeTool__GetShape(L.GetHandle(), result);
            return new OCTopoDS_Shape(result, true);
        }

        public unsafe void GetShapes(OCTDF_LabelSequence Labels)
        {
            // Uses this wrapper's handle, which is null for one built with OCDummy.
            Module1.XCAFDoc_ShapeTool__GetShapes(GetHandle(), Labels.GetHandle());
        }
    }
}
