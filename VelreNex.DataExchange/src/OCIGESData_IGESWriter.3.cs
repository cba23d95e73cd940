/*
 * GetHandle reinterprets NativeHandle as IGESData_IGESWriter*, the pointer the constructors
 * stored, without copying or checking it.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;

    public partial class OCIGESData_IGESWriter : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IGESData_IGESWriter* GetHandle()
        {
            return (IGESData_IGESWriter*) this.NativeHandle;
        }
    }
}
