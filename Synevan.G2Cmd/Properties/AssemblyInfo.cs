using System.Reflection;

// The product code AppInfo.ProductCode reads.
[assembly: AssemblyMetadata("ProductCode", "SybeLix")]
