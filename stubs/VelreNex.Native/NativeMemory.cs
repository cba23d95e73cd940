// Stand-in for the native side of VelreNex (no geometry kernel behind it): the native heap.
// Alloc hands out zeroed blocks; Free releases only blocks that Alloc handed out. NewObject puts a live
// (zeroed) native object into a handle, for the natives whose result the wrappers' callers use unchecked.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static unsafe class NativeMemory
{
    private static readonly HashSet<IntPtr> blocks = new HashSet<IntPtr>();

    public static void* Alloc(ulong size)
    {
        if (size == 0) size = 1;
        IntPtr p = Marshal.AllocHGlobal(new IntPtr((long)size));
        byte* b = (byte*)p;
        for (ulong i = 0; i < size; i++) b[i] = 0;
        lock (blocks) blocks.Add(p);
        return (void*)p;
    }

    public static void NewObject(void* handle)
    {
        *(void**)handle = Alloc(8);
    }

    public static void Free(void* p)
    {
        if (p == null) return;
        lock (blocks)
        {
            if (!blocks.Remove((IntPtr)p)) return;
        }
        Marshal.FreeHGlobal((IntPtr)p);
    }
}
