// Native classes that the VelreNex wrapper members added for BELTETRA.Utils (parts 003, 004, 005)
// point to: the native side's stand-in, no kernel behind them.
public partial struct STEPControl_Reader { }
public partial struct STEPCAFControl_Reader { }
public partial struct IGESCAFControl_Reader { }
public partial struct STEPControl_Writer { }
