// Stand-in for the native side of VelreNex (no kernel behind it): the other names under which part 015
// reaches its one native module, joined to Module1.
global using NativeModule = global::Module1;
global using NativeMethods = global::Module1;
global using CNativeMethods = global::Module1;
global using OCNative = global::Module1;
global using __OCMemory__ = global::Module1;
global using native_Std_Factory = global::Module1;
global using OCRef = global::Module1;
global using ThisModule = global::Module1;

namespace VelreNex
{
    internal class Module1 : global::Module1 { }
}

internal static class OCCore
{
    internal class CXX_Functions : global::Module1
    {
        internal static readonly CXX_Functions Instance = new CXX_Functions();

        internal unsafe void* OCDotNetFactory(ulong size) { return NativeMemory.Alloc(size); }

        internal unsafe void OCIncRef(Handle_Standard_Transient* handle) { }

        internal unsafe void CppDelete(System.IntPtr p) { NativeMemory.Free((void*)p); }
    }
}
