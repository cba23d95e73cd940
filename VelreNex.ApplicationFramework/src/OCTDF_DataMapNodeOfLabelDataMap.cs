/*
 * Wraps a native TDF_DataMapNodeOfLabelDataMap by holding a private
 * Handle_TDF_DataMapNodeOfLabelDataMap. Both pointer constructors allocate 8 bytes with
 * Module1.OperatorNew, copy one long from the caller's handle into it and pass it to
 * Handle_Standard_Transient_BeginScope. They keep that new block as NativeHandle, which GetHandle
 * returns retyped.
 */
using VelreNex;

namespace VelreNex {
//// Wrapper class for the C++ type TDF_DataMapNodeOfLabelDataMap


    public class OCTDF_DataMapNodeOfLabelDataMap : OCTCollection_MapNode {
          public unsafe OCTDF_DataMapNodeOfLabelDataMap( void* handle) : base((OCDummy)null) {
              global::Handle_TDF_DataMapNodeOfLabelDataMap* _a1;
              _a1 = ((global::Handle_TDF_DataMapNodeOfLabelDataMap*)(global::Module1.OperatorNew(((ulong)(8)))));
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
              this._isOwner = true;
          }
          /// <summary>
          /// Same copy-and-BeginScope sequence as the single-argument form; only _isOwner comes
          /// from the argument instead of being true.
          /// </summary>
          public unsafe OCTDF_DataMapNodeOfLabelDataMap( void* handle, bool  isOwner) : base((OCDummy)null) {
              global::Handle_TDF_DataMapNodeOfLabelDataMap* _a1;
              _a1 = ((global::Handle_TDF_DataMapNodeOfLabelDataMap*)(global::Module1.OperatorNew(((ulong)(8)))));
              try {
                  // A null allocation skips the copy and leaves NativeHandle null.
                  if (_a1 != null) {
                      *(long*)_a1 = *(long*)handle;
                      global::Module1.Handle_Standard_Transient_BeginScope(((global::Handle_Standard_Transient*)(_a1)));
                  }
              } catch {
                  // A failure during the copy or BeginScope passes the block to
                  // ___CxxCallUnwindDelDtor with OperatorDelete before rethrowing; the constructor
                  // then fails and NativeHandle is never assigned.
                  global::Module1.___CxxCallUnwindDelDtor(((delegate*<void*, void>)(&global::Module1.OperatorDelete)), ((void*)(_a1)));
                  throw;
              }
              this.NativeHandle = ((void*)(_a1));
              this._isOwner = isOwner;
          }
        public unsafe OCTDF_DataMapNodeOfLabelDataMap( OCDummy dummy ) : base(dummy) {
            // We are a dervied type, passed constructor of base class
            this.NativeHandle = null;
        }
        /// <summary>
        /// Returns the wrapper's own 8-byte copy, not the pointer passed in at construction.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe  global::Handle_TDF_DataMapNodeOfLabelDataMap* GetHandle()
        {
            global::Handle_TDF_DataMapNodeOfLabelDataMap* _a1;
            _a1 = ((global::Handle_TDF_DataMapNodeOfLabelDataMap*)(this.NativeHandle));
            return _a1;
        }
    }
}
