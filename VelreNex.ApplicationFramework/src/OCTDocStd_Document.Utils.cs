namespace VelreNex
{
  public partial class OCTDocStd_Document
  {
    public unsafe OCTDocStd_Document(OCTCollection_ExtendedString astorageformat) : base((OCDummy)null) {
      var handle = (Handle_TDocStd_Document*) Module1.aoft(8);
      // The native document is constructed into storage from aoft. This wrapper owns it.
      Module1.TDocStd_Document__ctor(handle, astorageformat.GetHandle());
      NativeHandle = handle;
      _isOwner = true;
    }

    public unsafe OCTDF_Label Main() {
      // Storage for the result is allocated here and filled by Main. The returned wrapper owns
      // that copy.
      var result = (TDF_Label*) Module1.aoft((ulong) sizeof(TDF_Label));
      Module1.TDocStd_Document__Main(GetHandle(), result);
      return new OCTDF_Label(result, true);
    }
  }
}
