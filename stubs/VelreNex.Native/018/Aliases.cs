// Other names the 018 wrappers use for their one native module (the native side's stand-in): joined to Module1.
global using NativeModule = global::Module1;
global using __Global = global::Module1;

internal unsafe partial class Module1 : NativeModuleTypes018 { }
