/// <summary>
/// Exposes build identity as fields: assembly name, version strings, build configuration, root
/// namespace, and the source commit's identifier and UTC timestamp; the timestamp is static
/// readonly because C# cannot declare DateTime constants.
/// </summary>
internal static class ThisAssembly
{
    internal const string AssemblyVersion = "0.0.0.0";
    internal const string AssemblyFileVersion = "0.0.1075.64375";
    internal const string AssemblyInformationalVersion = "0.0.1075+77fb7000ba";
    internal const string AssemblyName = "SOLSAREL.CamView";
    internal const string AssemblyConfiguration = "Release";
    internal static readonly System.DateTime GitCommitDate = new System.DateTime(2025, 12, 18, 13, 59, 38, 0, System.DateTimeKind.Utc);
    internal const string GitCommitId = "77fb7000badca5bec351949e95c88bc47982ca6d";
    internal const string RootNamespace = "SOLSAREL.CamView";
}
