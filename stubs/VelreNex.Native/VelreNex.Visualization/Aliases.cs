// Other names under which the Visualization (020) wrappers call their native module: all are this
// assembly's one Module1 (the native side's stand-in); nothing is duplicated.
global using thisLib = global::Module1;
global using NativeInterop = global::Module1;
global using OCConverter = global::Module1;
global using OCInterop = global::Module1;
global using static global::Module1;

// Names used qualified (global::NativeMethods, Foundation.OCManual_Memory, Runtime.OCCallBack,
// Standard.Module1): empty classes that reach Module1's members through inheritance.
internal class NativeMethods : global::Module1 { }

namespace VelreNex.Foundation { internal class OCManual_Memory : global::Module1 { } }

namespace VelreNex.Runtime { internal class OCCallBack : global::Module1 { } }

namespace VelreNex.Standard { internal class Module1 : global::Module1 { } }

// The release callback type that Module1.CxxFree takes.
internal unsafe delegate void CxxFreeDelegate(void* p);
