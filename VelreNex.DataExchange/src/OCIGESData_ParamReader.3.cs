/*
 * GetHandle reinterprets NativeHandle as IGESData_ParamReader*, the pointer the constructors
 * stored, with no copy or check.
 */
namespace VelreNex
{
    using System;
    using System.ComponentModel;

    public partial class OCIGESData_ParamReader : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IGESData_ParamReader* GetHandle()
        {
            return (IGESData_ParamReader*) this.NativeHandle;
        }
    }
}
