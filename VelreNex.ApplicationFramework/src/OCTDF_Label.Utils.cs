namespace VelreNex
{
    public unsafe partial class OCTDF_Label
    {
        public OCTDF_Label()
        {
            // Storage of sizeof(TDF_Label) bytes comes from aoft and is constructed in place.
            TDF_Label* obj = (TDF_Label*) Module1.aoft((ulong) sizeof(TDF_Label));
            Module1.TDF_Label__ctor(obj);
            this.NativeHandle = obj;
            // Marks this wrapper as the one that releases the native label.
            this._isOwner = true;
        }
    }
}
