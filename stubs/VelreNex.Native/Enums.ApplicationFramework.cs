// Native C++ enums that part 018 (VelreNex.ApplicationFramework) converts by value: the native side's
// stand-in, no kernel behind them. No member is named by the code.
public enum TDataStd_RealEnum { }
public enum TDataXtd_ConstraintEnum { }
public enum TDataXtd_GeometryEnum { }
public enum TopAbs_Orientation { }
