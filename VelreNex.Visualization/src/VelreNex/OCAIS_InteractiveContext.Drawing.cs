/*
 * Adds a few drawing calls to the interactive context. Each call passes the context handle and the
 * object handle to the native side, and the shorter SetDisplayMode overload delegates to the full
 * one.
 */
namespace VelreNex
{
    public partial class OCAIS_InteractiveContext
    {
        public unsafe void Clear(OCAIS_InteractiveObject anIobj, bool updateviewer)
        {
            Module1.AIS_InteractiveContext__Clear(GetHandle(), anIobj.GetHandle(), updateviewer);
        }

        public unsafe void Activate(OCAIS_InteractiveObject anIobj, int aMode)
        {
            Module1.AIS_InteractiveContext__Activate(GetHandle(), anIobj.GetHandle(), aMode);
        }

        public unsafe void SetDisplayMode(OCAIS_InteractiveObject anIobj, int aMode)
        {
            // Always asks for a viewer update; call the three-argument overload to hold the redraw
            // back.
            SetDisplayMode(anIobj, aMode, true);
        }
    }
}
