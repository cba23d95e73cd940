/*
 * Wraps a native TDF_DataMapNodeOfAttributeDataMap through a separately allocated 8-byte
 * Handle_TDF_DataMapNodeOfAttributeDataMap rather than the caller's pointer. Each pointer
 * constructor copies the handle's value into fresh native memory and passes it to
 * Handle_Standard_Transient_BeginScope. It then stores the new block as NativeHandle, which
 * GetHandle returns retyped.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_DataMapNodeOfAttributeDataMap


    public class OCTDF_DataMapNodeOfAttributeDataMap : OCTCollection_MapNode {
          /// <summary>
          /// handle must point to at least 8 readable bytes, since one long is copied from it; the
          /// wrapper then refers to its own copy, not to the caller's handle.
          /// </summary>
          public unsafe OCTDF_DataMapNodeOfAttributeDataMap( void* handle) : base((OCDummy)null) {
              global::Handle_TDF_DataMapNodeOfAttributeDataMap* _a1;
              _a1 = ((global::Handle_TDF_DataMapNodeOfAttributeDataMap*)(global::Module1.OperatorNew(((ulong)(8)))));
              try {
                  // If OperatorNew gave back null, the copy and BeginScope are skipped and
                  // NativeHandle ends up null.
                  if (_a1 != null) {
                      *(long*)_a1 = *(long*)handle;
                      global::Module1.Handle_Standard_Transient_BeginScope(((global::Handle_Standard_Transient*)(_a1)));
                  }
              } catch {
                  // On any exception the 8-byte block is handed to ___CxxCallUnwindDelDtor with
                  // OperatorDelete, and the exception is rethrown so construction fails.
                  global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.OperatorDelete)), ((void*)(_a1)));
                  throw;
              }
              this.NativeHandle = ((void*)(_a1));
              this._isOwner = true;
          }
          public unsafe OCTDF_DataMapNodeOfAttributeDataMap( void* handle, bool  isOwner) : base((OCDummy)null) {
              global::Handle_TDF_DataMapNodeOfAttributeDataMap* _a1;
              _a1 = ((global::Handle_TDF_DataMapNodeOfAttributeDataMap*)(global::Module1.OperatorNew(((ulong)(8)))));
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
        public unsafe OCTDF_DataMapNodeOfAttributeDataMap( OCDummy dummy ) : base(dummy) {
            // We are a dervied type, passed constructor of base class
            this.NativeHandle = null;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::Handle_TDF_DataMapNodeOfAttributeDataMap* GetHandle()
        {
            global::Handle_TDF_DataMapNodeOfAttributeDataMap* _a1;
            _a1 = ((global::Handle_TDF_DataMapNodeOfAttributeDataMap*)(this.NativeHandle));
            return _a1;
        }
    }
}
