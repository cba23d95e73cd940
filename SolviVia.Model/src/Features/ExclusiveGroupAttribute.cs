/*
 * Declares an attribute that tags a class with a group name, and one class may carry several of
 * them.
 */
namespace SolviVia.Model.Features {
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple=true)]
    public class ExclusiveGroupAttribute : System.Attribute {
        public ExclusiveGroupAttribute(string name) {
            Name = name;
        }

        public string Name { get; set; }
    }
}
