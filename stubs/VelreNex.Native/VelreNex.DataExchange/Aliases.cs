// Stand-in for the native side of VelreNex (no kernel behind it): the other names under which part 017
// reaches its one native module, joined to Module1.
global using NativeModule = global::Module1;
global using NativeMethods = global::Module1;
global using OCNative = global::Module1;
global using OCDotNetModule = global::Module1;
global using NativeInterop = global::Module1;
global using OCConverter = global::Module1;
