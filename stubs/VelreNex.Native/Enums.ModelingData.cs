// Stand-in for the native side of VelreNex (no kernel behind it): C++ enums that part 016 uses by value.
public enum gce_ErrorType { }

public enum Convert_ParameterisationType { Convert_TgtThetaOver2 = 0 }
