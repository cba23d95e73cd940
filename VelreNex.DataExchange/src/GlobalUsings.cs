// The files in namespace BELTETRA.OCDotNet and in the global namespace name the wrapper classes of
// namespace VelreNex without qualification.
global using VelreNex;
