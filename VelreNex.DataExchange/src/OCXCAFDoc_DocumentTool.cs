/*
 * Wraps the document tool attribute and offers a static way to reach the shape tool under a given
 * label, returning null when there is none.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The tool attribute that gives access to the other tools of an XCAF document.
    /// </summary>
    public partial class OCXCAFDoc_DocumentTool : OCTDF_Attribute
    {
        /// <summary>
        /// Passes the pointer to the attribute base unchanged.
        /// </summary>
        public unsafe OCXCAFDoc_DocumentTool(void* handle)
         : base(handle)
        {
        }

        public unsafe OCXCAFDoc_DocumentTool(OCDummy dummy)
         : base(dummy)
        {
            // Clears the handle after the base constructor runs, so this wrapper starts empty.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_XCAFDoc_DocumentTool* GetHandle()
        {
            return (Handle_XCAFDoc_DocumentTool*) NativeHandle;
        }

        public static unsafe OCXCAFDoc_ShapeTool ShapeTool(OCTDF_Label acces)
        {
            // An 8-byte temporary receives the shape tool handle for the label acces.
            Handle_XCAFDoc_ShapeTool* result = (Handle_XCAFDoc_ShapeTool*) Module1.cwns(8ul);
            Module1.XCAFDoc_DocumentTool__ShapeTool(acces.GetHandle(), result);
            // A zero first word means no shape tool and yields null.
            OCXCAFDoc_ShapeTool ret = *(long*) result != 0 ? new OCXCAFDoc_ShapeTool(result) : null;
            // The temporary goes to cwnq and then cwnt in both branches, after any wrapper has
            // been built.
            Module1.cwnq((Handle_Standard_Transient*) result);
            Module1.cwnt(result);
            return ret;
        }
    }
}
