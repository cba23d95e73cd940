// Stand-in for the native side of VelreNex (no kernel behind it): the C++/CLI runtime pieces part 007's
// Module1 uses (startup state globals, unwind helper, the runtime's load-exception and unload-handler
// types). Nothing is loaded; state starts at its default.
using System;

internal unsafe partial class Module1
{
    internal delegate void ___CxxCallUnwindDelFunc(void* p);

    internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

    internal static __enative_startup_state __native_startup_state;
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static bool ajxp, ajyc, ajye, ajyf, ajyo;
    internal static int ajya, ajxy, ajyg;
    internal static g.Progress.State ajxn, ajxv, ajyd, ajxs;

    /// <summary>Runs the delete function on the block (the unwind path of a failed construction).</summary>
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> del, void* p) { del(p); }

    internal static void ___CxxCallUnwindDelDtor(___CxxCallUnwindDelFunc del, void* p) { del(p); }

    /// <summary>operator new, as OCNative.New.</summary>
    internal static void* New(ulong size) { return NativeMemory.Alloc(size); }

    /// <summary>Standard_Boolean (an unsigned int) to bool, as OCConverter.StandardBooleanToBoolean.</summary>
    internal static bool StandardBooleanToBoolean(uint value) { return value != 0; }

    /// <summary>bool to Standard_Boolean, as OCConverter.BooleanToStandardBoolean.</summary>
    internal static uint BooleanToStandardBoolean(bool value) { return value ? 1u : 0u; }
}

// Part 007's own declaration of the root handle struct: the scope call the wrappers make on it.
internal partial struct Handle_Standard_Transient
{
    public void BeginScope() { }
}

namespace g
{
    internal struct LanguageSupport { }

    internal static class Progress
    {
        internal enum State { Uninitialized, Started, Completed }
    }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException) { }
    }

    internal sealed class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        internal void AddHandler(EventHandler handler) { }
    }
}
