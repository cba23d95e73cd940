/*
 * Switches the wrapped grid on or off; each call forwards to the native grid through its handle.
 */
using System;
namespace VelreNex
{
    public partial class OCAspect_Grid
    {
        public unsafe void Activate()
        {
            Module1.Aspect_Grid__Activate(GetHandle());
        }

        public unsafe void Deactivate()
        {
            Module1.Aspect_Grid__Deactivate(GetHandle());
        }
    }
}
