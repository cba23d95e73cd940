using System;

namespace Synevan.Data
{
    /// <summary>
    /// The applications an enum member (e.g. an analysis type) is offered in; a member without it is
    /// offered in all.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public partial class ApplicationAttribute : Attribute
    {
        public ApplicationAttribute(params string[] appName)
        {
            AppName = appName;
        }

        public string[] AppName { get; }
    }
}
