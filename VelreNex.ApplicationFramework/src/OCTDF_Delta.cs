/*
 * Wraps a native TDF_Delta by deriving from OCMMgt_TShared and holding its own 8-byte
 * Handle_TDF_Delta. The pointer constructors allocate it with Module1.OperatorNew, copy one long
 * from the given handle and call Handle_Standard_Transient_BeginScope on it. They store the block
 * as NativeHandle for GetHandle to return.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_Delta



    public class OCTDF_Delta  : OCMMgt_TShared {
          /// <summary>
          /// The caller's handle is read but not stored; it must point to at least 8 bytes.
          /// </summary>
          public unsafe OCTDF_Delta( void* handle) : base((OCDummy)null) {
              global::Handle_TDF_Delta* _a1;
              _a1 = ((global::Handle_TDF_Delta*)(global::Module1.OperatorNew(((ulong)(8)))));
              try {
                  // A null result from OperatorNew bypasses the copy and BeginScope and leaves
                  // NativeHandle null.
                  if (_a1 != null) {
                      *(long*)_a1 = *(long*)handle;
                      global::Module1.Handle_Standard_Transient_BeginScope(((global::Handle_Standard_Transient*)(_a1)));
                  }
              } catch {
                  // Any exception passes the block to ___CxxCallUnwindDelDtor with OperatorDelete
                  // and is then rethrown, so NativeHandle stays unset.
                  global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.OperatorDelete)), ((void*)(_a1)));
                  throw;
              }
              this.NativeHandle = ((void*)(_a1));
              this._isOwner = true;
          }
          public unsafe OCTDF_Delta( void* handle, bool  isOwner) : base((OCDummy)null) {
              global::Handle_TDF_Delta* _a1;
              _a1 = ((global::Handle_TDF_Delta*)(global::Module1.OperatorNew(((ulong)(8)))));
              try {
                  if (_a1 != null) {
                      *(long*)_a1 = *(long*)handle;
                      global::Module1.Handle_Standard_Transient_BeginScope(((global::Handle_Standard_Transient*)(_a1)));
                  }
              } catch {
                  global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.OperatorDelete)), ((void*)(_a1)));
                  throw;
              }
              this.NativeHandle = ((void*)(_a1));
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_Delta( OCDummy dummy ) : base(dummy) {
            // Dummy constructor, no native object attached
            this.NativeHandle = null;
        }
        /// <summary>
        /// Returns the Handle_TDF_Delta block allocated in the constructor, or null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::Handle_TDF_Delta* GetHandle()
        {
            global::Handle_TDF_Delta* _a1;
            _a1 = ((global::Handle_TDF_Delta*)(this.NativeHandle));
            return _a1;
        }
    }
}
