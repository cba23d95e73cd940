// Stand-in for the native side of VelreNex (no kernel behind it): the other names part 007 uses for
// its one native module, joined to that part's Module1.
global using NativeModule = global::Module1;
global using OCNative = global::Module1;
global using OCConverter = global::Module1;

namespace VelreNex.ModelingAlgorithms
{
    // The helpers of this namespace call the module's natives by their bare names.
    partial class Module1 : global::Module1 { }
}
