using System;

/// <summary>
/// Provides access to entity properties such as version numbers and other assembly metadata.
/// </summary>
static class ThisAssembly
{
    /// <summary>The version number in MAJOR.MINOR.PATCH format (without the git commits).</summary>
    internal const string AssemblyVersion = "4.0.0.0";
    /// <summary>The full version number (i.e. 1.2.3.34230-beta+a49f833).</summary>
    internal const string AssemblyFileVersion = "4.0.224.50888";
    /// <summary>The full version number with the commit suffix (i.e. 1.2.3.34230-beta+a49f833).</summary>
    internal const string AssemblyInformationalVersion = "4.0.224+c8c6a3c7ad";
    /// <summary>The name of the assembly or component.</summary>
    internal const string AssemblyName = "Solsarel.Gui.Tech.Plasma.Winforms";
    /// <summary>The configuration (Debug or Release) the assembly was built with.</summary>
    internal const string AssemblyConfiguration = "Debug";
    /// <summary>The GIT commit hash of the entity's HEAD</summary>
    internal const string GitCommitId = "c8c6a3c7adc706a943705eb23a78ea3c3468d453";
    /// <summary>Whether the assembly is public release rather than CI.</summary>
    internal const bool IsPublicRelease = false;
    /// <summary>Whether the assembly is a prerelease nuget package.</summary>
    internal const bool IsPrerelease = false;
    /// <summary>The ROOT namespace of the assembly.</summary>
    internal const string RootNamespace = "Solsarel.Gui.Tech.Plasma.Winforms";
    /// <summary>The date of the git commit from the HEAD of the entity</summary>
    internal static readonly DateTime GitCommitDate = new DateTime(637829504690000000, DateTimeKind.Utc);
}
