// Stand-in for the native side of VelreNex (no kernel behind it): the native functions that part 017's
// namespaced module class VelreNex.DataExchange.Module1 calls, declared from their call sites.
// Allocation natives hand out zeroed memory (NativeMemory.Alloc), release natives free it
// (NativeMemory.Free); every other one does nothing and returns the default value.
namespace VelreNex.DataExchange
{
    internal unsafe partial class Module1
    {
        internal static void avqi(void* a0) { }
        internal static void aybi(void* a0) { }
        internal static void aydx(void* a0, void* a1) { }
        internal static void ayek(void* a0) { }
        internal static void aymp(void* a0) { }
        internal static void aynz(void* a0, uint a1) { }
        internal static void aywu(void* a0, uint a1, uint a2) { }
        internal static void cwno(void* a0, void* a1) { }
        internal static void cwnp(void* a0) { }
        internal static void cwnq(void* a0) { }
        internal static void* cwns(ulong a0) { return (void*)NativeMemory.Alloc((ulong)a0); }
        internal static void cwnt(void* a0) { NativeMemory.Free(a0); }
        internal static void cwny(void* a0) { }
        internal static void cwwm(void* a0) { }
        internal static void cwwn(void* a0, void* a1) { }
        internal static void cwyn(void* a0, void* a1) { }
        internal static void cwyo(void* a0, void* a1) { }
        internal static void cwyp(void* a0, void* a1) { }
        internal static void cwyq(void* a0, void* a1) { }
        internal static void cwyt(void* a0, void* a1) { }
        internal static void cwzq(void* a0) { }
        internal static void cwzr(void* a0) { }
    }
}
