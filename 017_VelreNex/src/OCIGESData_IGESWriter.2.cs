namespace VelreNex
{
    using System;

    public partial class OCIGESData_IGESWriter : IDisposable
    {
        /// <summary>
        /// Keeps the pointer itself, without copying it, so the native writer must stay valid while
        /// this wrapper is used.
        /// </summary>
        public unsafe OCIGESData_IGESWriter(void* handle)
        {
            this.NativeHandle = handle;
            this._isOwner = true;
        }

        public unsafe OCIGESData_IGESWriter(void* handle, bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }

        /// <summary>
        /// _isOwner keeps its default value of false.
        /// </summary>
        public unsafe OCIGESData_IGESWriter(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }
    }
}
