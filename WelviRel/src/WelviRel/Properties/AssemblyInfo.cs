using System.Reflection;

// The product code AppInfo.ProductCode reads, and the product name AppInfo.ProductName reads.
[assembly: AssemblyMetadata("ProductCode", "WelviRel")]
[assembly: AssemblyProduct("WelviRel")]
