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

#if VELRENEX_REPEAT // repeat of OCIGESData_IGESWriter..ctor; the built copy is in OCIGESData_IGESWriter.cs
        public unsafe OCIGESData_IGESWriter(void* handle, bool isOwner)
        {
            this.NativeHandle = handle;
            this._isOwner = isOwner;
        }
#endif

        /// <summary>
        /// _isOwner keeps its default value of false.
        /// </summary>
        public unsafe OCIGESData_IGESWriter(OCDummy dummy)
        {
            this.NativeHandle = (void*) 0L;
        }
    }
}
