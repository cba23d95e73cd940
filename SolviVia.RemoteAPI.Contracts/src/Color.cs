/*
 * A colour value held as four int channels and tied to ARGB through MapTo; the struct itself
 * enforces no channel range.
 */
using Synevan.Data;

namespace SolviVia.RemoteAPI.Contracts
{
    [MapTo(typeof(ARGB))]
    public struct Color
    {
        public int R;
        public int G;
        public int B;
        public int A;
    }
}
