namespace VelreNex {
public class OCBinMDF_ADriver : OCMMgt_TShared { public OCBinMDF_ADriver(OCDummy d) : base(d) {} }
public class OCBinDrivers_DocumentRetrievalDriver : OCMMgt_TShared { public OCBinDrivers_DocumentRetrievalDriver(OCDummy d) : base(d) {} }
public class OCBinDrivers_DocumentStorageDriver : OCMMgt_TShared { public OCBinDrivers_DocumentStorageDriver(OCDummy d) : base(d) {} }
public class OCPMMgt_PManaged : OCMMgt_TShared { public OCPMMgt_PManaged(OCDummy d) : base(d) {} }
public class OCPDF_Attribute : OCPMMgt_PManaged { public OCPDF_Attribute(OCDummy d) : base(d) {} }
}
