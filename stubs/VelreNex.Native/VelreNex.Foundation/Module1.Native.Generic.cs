// Stand-in for the native side of VelreNex (no kernel behind it): part 015's generic handle helpers.
// CreateFromPtr copies a handle into a fresh 8-byte block; CreateRef passes its handle through.
internal unsafe partial class Module1
{
    internal static T* CreateFromPtr<T>(void* handle) where T : unmanaged
    {
        T* block = (T*)NativeMemory.Alloc(8ul);
        *(long*)block = *(long*)handle;
        return block;
    }

    internal static T* CreateRef<T>(T* handle) where T : unmanaged { return handle; }
}
