/*
 * Creates and owns a new native display connection.
 */
using System;
namespace VelreNex
{
    public partial class OCAspect_DisplayConnection
    {
        public unsafe OCAspect_DisplayConnection() : base((OCDummy) null)
        {
            // Takes an 8-byte block for the handle, which the native constructor then fills.
            Handle_Aspect_DisplayConnection* handle = (Handle_Aspect_DisplayConnection*) Module1.wpu(8ul);
            Module1.Aspect_DisplayConnection__ctor(handle);
            NativeHandle = handle;
            _isOwner = true;
        }
    }
}
