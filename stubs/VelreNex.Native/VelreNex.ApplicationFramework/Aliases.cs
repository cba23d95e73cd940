// Other names the 018 wrappers use for their one native module (the native side's stand-in): joined to Module1.
global using __Global = global::Module1;
global using Internal = global::Module1;
global using NativeMethods = global::Module1;
global using AllocationHelper = global::Module1;
global using ExternFunctions = global::Module1;
global using OCNative = global::Module1;
global using OCConverter = global::Module1;
global using MDF_ASDriverHSequenceExport = global::Module1;
global using PTColStd_DoubleMapOfTransientPersistentExport = global::Module1;
global using PNaming_FieldOfHArray1OfNamedShapeExport = global::Module1;
global using PTColStd_DoubleMapIteratorOfDoubleMapOfTransientPersistentExport = global::Module1;

// `global::NativeModule.X` can't reach an alias: the name is a class that only passes on to Module1.
internal class NativeModule : Module1 { }

internal unsafe partial class Module1 : NativeModuleTypes018 { }
