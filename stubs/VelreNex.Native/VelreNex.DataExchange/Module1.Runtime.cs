// Stand-in for the native side of VelreNex (no kernel behind it): the C++/CLI module start-up state
// that part 017's module code reads and writes (counters, the stored GCHandle, the exit list) and the
// unload handler it registers, which does nothing.
using System;

internal unsafe partial class Module1
{
    internal static int avjf;
    internal static void* avjg;
    internal static delegate*<void>* __onexitbegin_app_domain;
    internal static delegate*<void>* __onexitend_app_domain;
    internal static ulong __exit_list_size_app_domain;

    internal static void cwme(object sender, EventArgs e) { }
}
