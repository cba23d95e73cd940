namespace VelreNex
{
    public unsafe partial class OCTDF_LabelSequence
    {
        /// <summary>
        /// The dummy base constructor leaves the handle to be set here.
        /// </summary>
        public unsafe OCTDF_LabelSequence() : base((OCDummy) null)
        {
            TDF_LabelSequence* obj = (TDF_LabelSequence*) Module1.aoft((ulong) sizeof(TDF_LabelSequence));
            Module1.TDF_LabelSequence__ctor(obj);
            this.NativeHandle = obj;
            this._isOwner = true;
        }

        public unsafe int Length()
        {
            return Module1.TDF_LabelSequence__Length(GetHandle());
        }

        /// <summary>
        /// The label belongs to the sequence and lives as long as it.
        /// </summary>
        public unsafe OCTDF_Label Value(int Index)
        {
            // The wrapper is created with false, so disposing it never releases the label inside
            // the sequence. Index is passed on unchecked.
            return new OCTDF_Label(Module1.TDF_LabelSequence__Value(GetHandle(), Index), false);
        }
    }
}
