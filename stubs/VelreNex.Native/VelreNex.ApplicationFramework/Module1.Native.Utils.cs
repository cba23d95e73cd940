// Stand-in for the native side of VelreNex (no kernel behind it): the natives behind the part 018
// wrapper members that BELTETRA.Utils calls. They do nothing and return the default value.
internal unsafe partial class Module1
{
    internal static void TDF_LabelSequence__ctor(void* self) { }
    internal static int TDF_LabelSequence__Length(void* self) { return default; }
    internal static void* TDF_LabelSequence__Value(void* self, int a0) { return default; }
    internal static void TDF_Label__ctor(void* self) { }
    internal static void TDocStd_Document__ctor(void* self, void* a0) { }
    internal static void TDocStd_Document__Main(void* self, void* result) { }
}
