using System;
namespace VelreNex
{
    public partial class OCWNT_Window
    {
        public unsafe bool IsMapped()
        {
            return Module1.WNT_Window__IsMapped(GetHandle());
        }

        public unsafe void Map()
        {
            Module1.WNT_Window__Map(GetHandle());
        }
    }
}
