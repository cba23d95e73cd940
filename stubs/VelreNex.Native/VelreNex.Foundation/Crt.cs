// Stand-in for the C++/CLI runtime pieces that part 015's module start-up code names (no native
// runtime behind them): load exceptions, start-up progress, the uninitializer list.
using System;

internal class Progress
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

internal class ModuleUninitializer
{
    internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    internal void AddHandler(EventHandler handler) { }
}

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

internal partial class Module1
{
    internal static __enative_startup_state __native_startup_state;
    internal static int onz;
    private static readonly object lockObject = new object();

    internal static object aeqx() { return lockObject; }
}
