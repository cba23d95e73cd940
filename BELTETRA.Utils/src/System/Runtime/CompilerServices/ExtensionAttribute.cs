/*
 * Declares the attribute that the C# compiler needs for extension methods, such as those in
 * OCCBuilder.
 */
namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class ExtensionAttribute : Attribute
    {
    }
}
