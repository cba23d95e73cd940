using System;

namespace SolviVia.Drawing.Tools
{
    /// <summary>
    /// An attribute that defines that a visualization class should also apply for a certain scope. If a class
    /// applies to multiple scopes it is possible to apply this attribute multiple times.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ScopeFilterAttribute : Attribute
    {
        /// <summary>
        /// Each applied instance carries exactly one scope; the public setter also lets it be given
        /// as a named argument.
        /// </summary>
        public Scope Scope { get; set; }

        public ScopeFilterAttribute(Scope scope)
        {
            this.Scope = scope;
        }
    }
}
