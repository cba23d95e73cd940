// Conversions (internal) serve the remote service that SolviVia.GUI implements.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SolviVia.GUI")]
