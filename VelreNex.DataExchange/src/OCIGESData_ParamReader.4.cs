namespace VelreNex
{
    using System;
    using System.ComponentModel;

    public partial class OCIGESData_ParamReader : IDisposable
    {
        /// <summary>
        /// Native handle for the C++ class instance. Never call methods directly on this object,
        /// it is for internal use only. Use GetHandle to obtain the typed pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Set by the two handle constructors. It stays false after the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;
    }
}
