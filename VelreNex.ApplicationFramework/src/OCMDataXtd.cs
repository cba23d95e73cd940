/*
 * Wraps a native MDataXtd pointer together with a flag recording whether this wrapper owns it, and
 * exposes static enum/integer conversions that forward to native Module1 routines. The dispose
 * paths all route to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCMDataXtd : IDisposable
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
		/// <summary>
		/// Ownership flag: true from the copy and single-handle constructors, caller-chosen in the
		/// two-argument one, and left at its default false by the dummy constructor.
		/// </summary>
		protected bool _isOwner;
        	public unsafe OCMDataXtd( OCMDataXtd parameter_0)
	{
	global::MDataXtd* e,i;
	global::MDataXtd* a = (global::MDataXtd*)parameter_0.NativeHandle;
	// The new handle is whatever Module1.azgq(1ul) returns; a null result leaves NativeHandle
	// null, but the instance is still marked as owner.
	i=(global::MDataXtd*)global::Module1.azgq(1ul);
	if(i!=null)e=i;
	else e=null;
	NativeHandle = e;
	_isOwner = true;
	}

        public unsafe OCMDataXtd(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMDataXtd(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMDataXtd(OCDummy dummy)
        {
            // Produces an empty wrapper with no native object.
            NativeHandle = null;
        }

        /// Converts a constraint type into an integer.
        public static int ConstraintTypeToInteger(OCTDataXtd_ConstraintEnum e)
{
int i;
// The managed enum is cast to the native enum by its numeric value, so both enums must keep
// matching underlying values.
global::TDataXtd_ConstraintEnum parameter_0 = (global::TDataXtd_ConstraintEnum)e;
int result = global::Module1.bcod(parameter_0);
i = result;
return i;
}

        /// Converts an integer into a constraint type.
public static OCTDataXtd_ConstraintEnum IntegerToConstraintType(int i)
{
OCTDataXtd_ConstraintEnum result;
int parameter_0 = i;
// The native integer result is cast straight to the managed enum without a range check.
result = (OCTDataXtd_ConstraintEnum)global::Module1.bcoe(parameter_0);
return result;
}

        /// Converts a geometry type into an integer.
        public static int GeometryTypeToInteger(OCTDataXtd_GeometryEnum e)
{
int i;
global::TDataXtd_GeometryEnum parameter_0 = (global::TDataXtd_GeometryEnum)e;
int result = global::Module1.bcof(parameter_0);
i = result;
return i;
}

        /// Converts an integer into a geometry type.
public static OCTDataXtd_GeometryEnum IntegerToGeometryType(int i)
{
OCTDataXtd_GeometryEnum result;
int parameter_0 = i;
result = (OCTDataXtd_GeometryEnum)global::Module1.bcog(parameter_0);
return result;
}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::MDataXtd* GetHandle()
        {
            var handle = (global::MDataXtd*)NativeHandle;
            return handle;
        }

        private void DisposeNativeObject()
        {
            __OCCleanUp__();
        }

        private void FinalizeNativeObject()
        {
            __OCCleanUp__();
        }

        /// Releases resources used by the <see cref="OCMDataXtd"/>.
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches make the same call, so cleanup is identical whether it comes from
            // Dispose() or from finalization.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this object after explicit disposal.
            System.GC.SuppressFinalize(this);
        }
    }
}
