/*
 * Wraps a native work session and exposes its transfer process and its model as new wrappers. The
 * handle constructor copies the caller's 8-byte handle into a block of its own, so the wrapper
 * stays valid after the caller releases theirs, as OCSTEPControl_Reader.WS does. MapReader and
 * Model each fill a temporary block, return null when it holds zero, and release the temporary
 * once any wrapper exists.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace VelreNex
{
    /// <summary>
    /// The session of a data exchange reader or writer: its model and its transfer process.
    /// </summary>
    public partial class OCXSControl_WorkSession : OCMMgt_TShared
    {
        /// <summary>
        /// Copies the caller's handle into this wrapper's own 8-byte block and begins its scope.
        /// </summary>
        public unsafe OCXSControl_WorkSession(void* handle)
         : base((OCDummy) null)
        {
            // flag becomes true only after every step succeeds; if any step throws, the finally
            // block disposes the half-built base.
            bool flag = false;
            try
            {
                Handle_XSControl_WorkSession* ptr1 = (Handle_XSControl_WorkSession*) Module1.cwns(8ul);
                if (ptr1 != null)
                {
                    *(long*) ptr1 = *(long*) handle;
                    // Runs on the copy after the 8 bytes have been copied from handle, leaving the
                    // caller's block to the caller.
                    Module1.cwnp((Handle_Standard_Transient*) ptr1);
                }
                NativeHandle = (void*) ptr1;
                _isOwner = true;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCXSControl_WorkSession(OCDummy dummy)
         : base(dummy)
        {
            // Clears the handle after the base constructor runs, so this wrapper starts empty.
            NativeHandle = (void*) 0;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public new unsafe Handle_XSControl_WorkSession* GetHandle()
        {
            return (Handle_XSControl_WorkSession*) NativeHandle;
        }

        public unsafe OCTransfer_TransientProcess MapReader()
        {
            // An 8-byte temporary receives the transfer process handle.
            Handle_Transfer_TransientProcess* result = (Handle_Transfer_TransientProcess*) Module1.cwns(8ul);
            Module1.XSControl_WorkSession__MapReader(GetHandle(), result);
            // A zero first word means no process and yields null.
            OCTransfer_TransientProcess ret = *(long*) result != 0 ? new OCTransfer_TransientProcess(result) : null;
            Module1.cwnq((Handle_Standard_Transient*) result);
            Module1.cwnt(result);
            return ret;
        }

        public unsafe OCInterface_InterfaceModel Model()
        {
            Handle_Interface_InterfaceModel* result = (Handle_Interface_InterfaceModel*) Module1.cwns(8ul);
            Module1.XSControl_WorkSession__Model(GetHandle(), result);
            // OCInterface_InterfaceModel copies the handle into its own block, so the wrapper
            // survives the release of the temporary below.
            OCInterface_InterfaceModel ret = *(long*) result != 0 ? new OCInterface_InterfaceModel(result) : null;
            // cwnq and then cwnt run on the temporary in both branches.
            Module1.cwnq((Handle_Standard_Transient*) result);
            Module1.cwnt(result);
            return ret;
        }
    }
}
