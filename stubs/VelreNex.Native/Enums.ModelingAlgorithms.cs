// Native C++ enums that part 007 (VelreNex.ModelingAlgorithms) converts by value: the native side's
// stand-in, no kernel behind them. No member is named by the code.
public enum BOPAlgo_Operation { }
public enum GccEnt_Position { }
public enum TopAbs_ShapeEnum { }
