// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the part 017
// wrapper members that BELTETRA.Utils calls. They do nothing and return the default value; a reader
// reads an existing file (done, 1) into an empty shape.
internal unsafe partial class Module1
{
    internal static void STEPControl_Writer__ctor(void* self) { }
    internal static int STEPControl_Writer__Transfer(void* self, void* a0, int a1, bool a2) { return default; }
    internal static int STEPControl_Writer__Write(void* self, sbyte* a0) { return default; }
    internal static void STEPControl_Reader__ctor(void* self) { }
    /// <summary>
    /// The path arrives as a null-terminated 8-bit string; an existing file gives 1 without its
    /// content ever being opened or parsed, and a missing one gives 0.
    /// </summary>
    internal static int XSControl_Reader__ReadFile(void* self, sbyte* a0) { return System.IO.File.Exists(new string(a0)) ? 1 : 0; }
    internal static void XSControl_Reader__WS(void* self, void* result) { }
    internal static void XSControl_Reader__PrintCheckLoad(void* self, bool a0, int a1) { }
    internal static void XSControl_Reader__PrintCheckTransfer(void* self, bool a0, int a1) { }
    /// <summary>
    /// The root count is 0 here, and so is NbShapes below, so a file that reads as done still
    /// yields no roots or shapes to transfer.
    /// </summary>
    internal static int XSControl_Reader__NbRootsForTransfer(void* self) { return default; }
    internal static bool XSControl_Reader__TransferRoot(void* self, int a0) { return default; }
    internal static int XSControl_Reader__NbShapes(void* self) { return default; }
    internal static void XSControl_Reader__Shape(void* self, int a0, void* result) { }
    internal static void XSControl_Reader__OneShape(void* self, void* result) { }
    internal static void STEPCAFControl_Reader__ctor(void* self) { }
    internal static void STEPCAFControl_Reader__SetColorMode(void* self, bool a0) { }
    internal static void STEPCAFControl_Reader__SetMatMode(void* self, bool a0) { }
    internal static void STEPCAFControl_Reader__SetPropsMode(void* self, bool a0) { }
    internal static void STEPCAFControl_Reader__SetLayerMode(void* self, bool a0) { }
    internal static void STEPCAFControl_Reader__SetGDTMode(void* self, bool a0) { }
    internal static void STEPCAFControl_Reader__SetSHUOMode(void* self, bool a0) { }
    internal static void STEPCAFControl_Reader__SetNameMode(void* self, bool a0) { }
    /// <summary>
    /// Unlike XSControl_Reader__ReadFile above, this reader gives 0 for every path, whether the
    /// file exists or not.
    /// </summary>
    internal static int STEPCAFControl_Reader__ReadFile(void* self, sbyte* a0) { return default; }
    internal static bool STEPCAFControl_Reader__Transfer(void* self, void* a0) { return default; }
    internal static void IGESCAFControl_Reader__ctor(void* self) { }
    internal static bool IGESCAFControl_Reader__Perform(void* self, sbyte* a0, void* a1) { return default; }
    internal static void XSControl_WorkSession__MapReader(void* self, void* result) { }
    internal static void XSControl_WorkSession__Model(void* self, void* result) { }
    internal static int Interface_InterfaceModel__NbEntities(void* self) { return default; }
    internal static void Interface_InterfaceModel__Value(void* self, int a0, void* result) { }
    internal static int Transfer_ProcessForTransient__TraceLevel(void* self) { return default; }
    internal static void Transfer_ProcessForTransient__SetTraceLevel(void* self, int a0) { }
    internal static bool XCAFDoc_ShapeTool__IsShape(void* a0) { return default; }
    internal static bool XCAFDoc_ShapeTool__IsSubShape(void* a0) { return default; }
    internal static bool XCAFDoc_ShapeTool__IsAssembly(void* a0) { return default; }
    internal static bool XCAFDoc_ShapeTool__IsComponent(void* a0) { return default; }
    internal static bool XCAFDoc_ShapeTool__IsFree(void* a0) { return default; }
    internal static void XCAFDoc_ShapeTool__GetLocation(void* a0, void* result) { }
    internal static bool XCAFDoc_ShapeTool__GetReferredShape(void* a0, void* a1) { return default; }
    internal static bool XCAFDoc_ShapeTool__GetComponents(void* a0, void* a1, bool a2) { return default; }
    internal static void XCAFDoc_ShapeTool__GetShape(void* a0, void* result) { }
    internal static void XCAFDoc_ShapeTool__GetShapes(void* self, void* a0) { }
    internal static void XCAFDoc_DocumentTool__ShapeTool(void* a0, void* result) { }
}
