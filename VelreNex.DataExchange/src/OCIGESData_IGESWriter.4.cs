namespace VelreNex
{
    using System;
    using System.ComponentModel;

    public partial class OCIGESData_IGESWriter : IDisposable
    {
        /// <summary>
        /// Native handle for the C++ class instance. Never call methods directly on this object,
        /// it is for internal use only. Use GetHandle to obtain the typed pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;

        /// <summary>
        /// Reads and writes the int that cydt returns for the native writer, and any value is
        /// stored unchanged. NativeHandle must be non-null, which the OCDummy constructor does not
        /// provide.
        /// </summary>
        public unsafe int WriteMode
        {
            get
            {
                return *Module1.cydt((IGESData_IGESWriter*) this.NativeHandle);
            }
            set
            {
                *Module1.cydt((IGESData_IGESWriter*) this.NativeHandle) = value;
            }
        }
    }
}
